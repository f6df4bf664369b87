#!/usr/bin/env bash
# Starts the game: the server stand-in on a free loopback port, then the Player pointed at it,
# reading its commands from standard input. The server stops when the Player ends.
set -euo pipefail
cd "$(dirname "$0")"
for project in stubs/GameServer/GameServer.csproj stubs/Player/Player.csproj; do
	dotnet build "$project" -v q -nologo > /tmp/start-build.log || { cat /tmp/start-build.log >&2; exit 1; }
done
work=$(mktemp -d)
mkfifo "$work/in"
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll --port 0 "$@" < "$work/in" > "$work/url" &
exec 3> "$work/in"
trap 'exec 3>&-; wait; rm -rf "$work"' EXIT
until [ -s "$work/url" ]; do sleep 0.1; done
dotnet stubs/Player/bin/Debug/net10.0/Player.dll -server "$(head -n 1 "$work/url")"
