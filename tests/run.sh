#!/usr/bin/env bash
# Builds the stand-ins and the tests, then runs the tests in a fresh home (Mono keeps the settings
# and its emulated registry there) with the stand-ins of stubs/ on the paths.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -o "$root/stubs/libuser32.so" "$root/stubs/user32.c"
dotnet build "$root/tests" -nologo -v q

export HOME=$(mktemp -d)
export PATH="$root/stubs:$PATH" LD_LIBRARY_PATH="$root/stubs" MONO_ENV_OPTIONS=--debug
export http_proxy=http://127.0.0.1:8766 PCTIMEOUT_STUB_LOG="$HOME/stub-calls.log"
csharp "$root/stubs/seed_registry.cs"
# A window manager, as every Windows desktop has one: without it forms are never activated.
xprop -root _NET_SUPPORTING_WM_CHECK 2>/dev/null | grep -q "window id" || { openbox >/dev/null 2>&1 & sleep 1; }
python3 "$root/stubs/update_server.py" 2.5.0.0 8766 2>/dev/null &
server=$!
trap 'kill $server 2>/dev/null' EXIT
dotnet test "$root/tests" --no-build -nologo "$@"
