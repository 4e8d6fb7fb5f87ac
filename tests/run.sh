#!/bin/bash
# Builds the program and its tests, starts the stand-in server twice (clock held open on 8765,
# held closed on 8766; STUB_PORT moves both), runs the tests under Xvfb with a scratch HOME, then stops the servers.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Cyvanor.Tests
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
P=${STUB_PORT:=8765}; export STUB_PORT
python3 stubs/server.py --port $P --market open 2>/dev/null & S1=$!
python3 stubs/server.py --port $((P+1)) --market closed 2>/dev/null & S2=$!
trap 'kill $S1 $S2 2>/dev/null' EXIT
# A recording xdg-open, first on PATH, stands for the desktop's opener: it appends each target to $HOME/opened.txt.
BIN="$(mktemp -d)"
printf '#!/bin/sh\necho "$1" >> "$HOME/opened.txt"\n' > "$BIN/xdg-open"
chmod +x "$BIN/xdg-open"
sleep 1
HOME="$(mktemp -d)" PATH="$BIN:$PATH" MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/Cyvanor.Tests/bin/Debug/net48/Cyvanor.Tests.dll -parallel none -noshadow -noappdomain
