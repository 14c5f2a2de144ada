"""Stand-in for the online game-info web API (RAWG-style) that api_scrape_game calls, which
these machines cannot reach. Python standard library only; bound to 127.0.0.1.

    python3 gameapi.py PORT

GET /api/games?search=TEXT  the games in games.json whose name holds TEXT (any case)
GET /api/games/ID           one game, with its developers
GET /media/ID.png           its cover: a blank placeholder image
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'games.json')) as f:
    GAMES = {str(game['id']): game for game in json.load(f)}
with open(os.path.join(HERE, 'cover.png'), 'rb') as f:
    COVER = f.read()
PORT = int(sys.argv[1])


def shown(game, with_developers):
    fields = ['id', 'name', 'released', 'genres'] + (['developers'] if with_developers else [])
    result = {field: game[field] for field in fields}
    result['background_image'] = f'http://127.0.0.1:{PORT}/media/{game["id"]}.png'
    return result


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        parts = url.path.strip('/').split('/')
        if parts == ['api', 'games']:
            text = parse_qs(url.query).get('search', [''])[0].lower()
            found = [shown(game, False) for game in GAMES.values() if text in game['name'].lower()]
            self.reply(json.dumps({'count': len(found), 'results': found}).encode(), 'application/json')
        elif parts[:2] == ['api', 'games'] and len(parts) == 3 and parts[2] in GAMES:
            self.reply(json.dumps(shown(GAMES[parts[2]], True)).encode(), 'application/json')
        elif len(parts) == 2 and parts[0] == 'media' and parts[1].removesuffix('.png') in GAMES:
            self.reply(COVER, 'image/png')
        else:
            self.send_error(404)

    def reply(self, body, content_type):
        self.send_response(200)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
