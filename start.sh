#!/usr/bin/env bash
# Starts the example program: builds the solution, starts the stand-ins of stubs/ it needs, runs
# examples/Example under Mono and stops the stand-ins again. The Asp2 web services are reached through
# http_proxy (their host names are constants in the code); loopback addresses stay direct. The example shows
# its result in a message box on a virtual display (xvfb-run), closed after NORVABEX_EXAMPLE_BOX_MS (3 s).
set -euo pipefail
cd "$(dirname "$0")"
. stubs/standins.env
dotnet build Norvabex.sln
bash stubs/standins.sh start
trap 'bash stubs/standins.sh stop' EXIT
http_proxy="http://127.0.0.1:$NORVABEX_WS_PORT" no_proxy="127.0.0.1,localhost" \
    NORVABEX_EXAMPLE_BOX_MS="${NORVABEX_EXAMPLE_BOX_MS:-3000}" xvfb-run -a mono examples/Example/bin/Debug/net48/Example.exe
