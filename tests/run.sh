#!/usr/bin/env bash
# Builds the program and its tests, starts the web-service stand-in that the import tests need,
# and runs the tests under Mono and Xvfb; the stand-in is stopped afterwards.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/TNM_Schema_Manager.Tests -nologo -v q
python3 stubs/webservice.py 8642 &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
sleep 1
cd tests/TNM_Schema_Manager.Tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe TNM_Schema_Manager.Tests.dll -parallel none "$@"
