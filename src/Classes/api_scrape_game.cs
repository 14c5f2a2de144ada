/*
 * Looks a game up in two requests to a JSON web API: a name search whose first result's id drives
 * a detail request, then a download of the detail's background image. The detail maps to a Game
 * with a null id, the first genre, the first developer and the year from the release date. GetJson
 * joins the configured base URL and a path and deserializes into the private classes, named by the
 * API's JSON keys.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Percent___Qualification_work.Classes
{
    /// <summary>
    /// Looks a game up through the online game-info web API at the GameApiUrl setting.
    /// </summary>
    public class api_scrape_game
    {
        /// <summary>
        /// Static, so every instance shares one client and its connections.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private readonly string apiUrl = ConfigurationManager.AppSettings["GameApiUrl"];
        private readonly string apiKey = ConfigurationManager.AppSettings["GameApiKey"];

        /// <summary>
        /// The first game the API finds for this name, with a null id, or null when nothing is
        /// found or the API cannot be reached.
        /// </summary>
        public async Task<Game> GetGame(string name)
        {
            try
            {
                // The name is escaped so spaces and symbols survive in the query string.
                ApiSearch search = await GetJson<ApiSearch>($"games?key={apiKey}&search={Uri.EscapeDataString(name)}");
                if (search.Results == null || search.Results.Count == 0)
                    return null;

                // The search result carries only an id worth using; the detail request for it
                // supplies genres, developers and the cover link.
                ApiGame game = await GetJson<ApiGame>($"games/{search.Results[0].Id}?key={apiKey}");
                // No image link leaves the cover null instead of making a request.
                byte[] cover = game.BackgroundImage == null ? null : await client.GetByteArrayAsync(game.BackgroundImage);

                // The year is the release date's first four characters, e.g. "2011-04-18" gives
                // 2011; a null date gives Convert.ToInt32(null), which is 0.
                return new Game(null, game.Name, game.Genres?.FirstOrDefault()?.Name, game.Developers?.FirstOrDefault()?.Name,
                    Convert.ToInt32(game.Released?.Substring(0, 4)), cover);
            }
            catch (HttpRequestException)
            {
                // Only HTTP failures become null; a JSON parse error or a date shorter than four
                // characters still throws.
                return null;
            }
        }

        private async Task<T> GetJson<T>(string path)
        {
            // apiUrl is prepended as is, so it must end where a path like "games?key=..." can
            // follow.
            return JsonSerializer.Deserialize<T>(await client.GetStringAsync(apiUrl + path));
        }

        private class ApiSearch
        {
            [JsonPropertyName("results")]
            public List<ApiGame> Results { get; set; }
        }

        private class ApiGame
        {
            [JsonPropertyName("id")]
            public int Id { get; set; }

            [JsonPropertyName("name")]
            public string Name { get; set; }

            [JsonPropertyName("released")]
            public string Released { get; set; }

            [JsonPropertyName("background_image")]
            public string BackgroundImage { get; set; }

            [JsonPropertyName("genres")]
            public List<ApiName> Genres { get; set; }

            [JsonPropertyName("developers")]
            public List<ApiName> Developers { get; set; }
        }

        private class ApiName
        {
            [JsonPropertyName("name")]
            public string Name { get; set; }
        }
    }
}
