#!/usr/bin/env bash
# Starts the game: the Player, reading its commands from standard input.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/Player/Player.csproj -v quiet -nologo >&2
dotnet stubs/Player/bin/Debug/net10.0/Player.dll "$@"
