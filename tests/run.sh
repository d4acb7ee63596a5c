#!/usr/bin/env bash
# Builds the solution and the tests, then runs the tests with the xunit console runner placed
# beside them (so the program's data folder is where Application.StartupPath points).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build MainForm.sln -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/* "$out/"
cd "$out"
MONO_IOMAP=all timeout 900 xvfb-run -a mono xunit.console.exe Tests.dll -parallel none
