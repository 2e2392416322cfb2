#!/usr/bin/env bash
# Builds the solution, starts the stand-ins the tests need, runs the tests under Mono on a virtual display,
# and stops the stand-ins again.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/standins.env
dotnet build Norvabex.sln
bash stubs/standins.sh start
trap 'bash stubs/standins.sh stop' EXIT
LD_PRELOAD="$NORVABEX_MODEM_SHIM" xvfb-run -a dotnet test Norvabex.sln --no-build
