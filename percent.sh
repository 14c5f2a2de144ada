#!/usr/bin/env bash
# PerCent's two commands (see README.md):
#   ./percent.sh test    set up, build and run the tests under Xvfb (on a fresh database)
#   ./percent.sh start   set up, build and start the program under Mono
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mariadb >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb mariadb-server
fi

service mariadb start >/dev/null
if [ "${1:-}" = test ]; then
    mariadb -uroot -e "DROP DATABASE IF EXISTS percent"
fi
mariadb -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS percent;
CREATE USER IF NOT EXISTS 'percent'@'localhost' IDENTIFIED BY 'percent';
CREATE USER IF NOT EXISTS 'percent'@'127.0.0.1' IDENTIFIED BY 'percent';
GRANT ALL ON percent.* TO 'percent'@'localhost', 'percent'@'127.0.0.1';
SQL
mariadb -uroot percent < src/schema.sql

# The game-info API stand-in, on the port that GameApiUrl in src/App.config names.
python3 stubs/gameapi/gameapi.py 5080 >/dev/null 2>&1 &
api=$!
trap 'kill $api 2>/dev/null' EXIT

case "${1:-}" in
test)
    xvfb-run -a dotnet test tests
    ;;
start)
    dotnet build src
    if [ -n "${DISPLAY:-}" ]; then
        mono src/bin/Debug/net48/Percent.exe
    else
        xvfb-run -a mono src/bin/Debug/net48/Percent.exe
    fi
    ;;
*)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
