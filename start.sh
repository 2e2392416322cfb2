#!/usr/bin/env bash
# Starts the example program: builds the solution, starts the stand-ins of stubs/ it needs, runs
# examples/Example under Mono and stops the stand-ins again. The Asp2 web services are reached through
# http_proxy (their host names are constants in the code); loopback addresses stay direct.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/standins.env
dotnet build Norvabex.sln
bash stubs/standins.sh start
trap 'bash stubs/standins.sh stop' EXIT
http_proxy="http://127.0.0.1:$NORVABEX_WS_PORT" no_proxy="127.0.0.1,localhost" \
    mono examples/Example/bin/Debug/net48/Example.exe
