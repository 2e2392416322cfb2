#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Norvabex.sln
xvfb-run -a dotnet test Norvabex.sln --no-build
