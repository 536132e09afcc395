#!/usr/bin/env bash
# Prepares the database, builds the tests and runs them under Xvfb; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
bash db/setup.sh || exit 1
dotnet build tests/App.Tests.csproj -nologo -v q || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
result=$(mktemp)
MONO_IOMAP=all timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/net48/App.Tests.dll -noshadow -parallel none -xml "$result"
code=$?
passed=$(grep -o 'passed="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$result" | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$code" -eq 0 ] && [ "${failed:-1}" -eq 0 ] && [ -n "$passed" ]
