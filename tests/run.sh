#!/bin/bash
# Builds the program and its tests, starts the stand-in server twice (clock held open on 8765,
# held closed on 8766), runs the tests under Xvfb with a scratch HOME, then stops the servers.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Cyvanor.Tests
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
python3 stubs/server.py --port 8765 --market open 2>/dev/null & S1=$!
python3 stubs/server.py --port 8766 --market closed 2>/dev/null & S2=$!
trap 'kill $S1 $S2' EXIT
sleep 1
HOME="$(mktemp -d)" MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/Cyvanor.Tests/bin/Debug/net48/Cyvanor.Tests.dll -parallel none
