#!/usr/bin/env bash
# Builds the solution and runs every test assembly with the xunit console runner under Mono.
# Prints a closing line "N passed, F failed" and exits non-zero on a failed build, test or error.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build OncoBoxBrust.sln -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# The save dialogs the tests answer open in the folder Mono remembers in ~/.mono, else in ~/Desktop:
# the test run gets a home of its own that has that folder.
home=$(mktemp -d); mkdir -p "$home/Desktop"
total=0; failed=0; errors=0
for dll in tests/*/bin/Release/net48/*.Tests.dll; do
  out=$(HOME="$home" timeout 1200 xvfb-run -a mono "$runner" "$dll" -noshadow 2>&1); echo "$out"
  line=$(echo "$out" | grep -E 'Total: [0-9]+' | tail -1)
  [ -z "$line" ] && { errors=$((errors+1)); continue; }
  count() { echo "$line" | grep -oE "$1: [0-9]+" | grep -oE '[0-9]+' || echo 0; }
  total=$((total + $(count Total))); errors=$((errors + $(count Errors))); failed=$((failed + $(count Failed)))
done
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
