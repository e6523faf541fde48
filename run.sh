#!/usr/bin/env bash
# Builds the program, starts three stand-in thin clients on 127.0.0.11-13, sets the scan range
# in app.data when there is none, and starts the program (under xvfb-run where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build Security.sln -v q -nologo
out=DorveVio/bin/Debug/net48
agent=stubs/ThinClientAgent/bin/Debug/net48/ThinClientAgent.exe
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
for n in 11 12 13; do
    mono "$agent" --ip 127.0.0.$n --name TC-$n --mac 00:1a:2b:3c:4d:$n >/dev/null &
    pids+=($!)
done
[ -s "$out/app.data" ] || printf '127.0.0.11/127.0.0.13' > "$out/app.data"
cd "$out"
if [ -n "${DISPLAY:-}" ]; then
    MONO_IOMAP=all mono DorveVio.exe
else
    MONO_IOMAP=all xvfb-run -a mono DorveVio.exe
fi
