#!/bin/sh
# Starts the program under Mono: start.sh [REGNR YEAR PATH.xml] or [-reg X -year Y -path P]
DIR=$(cd "$(dirname "$0")" && pwd)
EXE="$DIR/OncoBoxBrust/bin/Release/net48/OncoBoxBrust.exe"
[ -f "$EXE" ] || dotnet build "$DIR/OncoBoxBrust.sln" -c Release -v q || exit 1
export MONO_IOMAP=all
export PATH="$DIR/stubs/explorer:$PATH"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono "$EXE" "$@"
fi
exec mono "$EXE" "$@"
