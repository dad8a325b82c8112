#!/usr/bin/env bash
# Starts PC TimeOut under Mono with the Windows stand-ins of this folder: libuser32.so
# (LockWorkStation), shutdown.exe (log off, shut down), the registry keys of a Windows profile
# and the update web site (update_server.py behind http_proxy). Arguments go to the program
# (for example -t 5000). PCTIMEOUT_LATEST_VERSION sets the version the update site offers
# (default 1.0.0.0, the program's own); PCTIMEOUT_STUB_LOG names a file where the lock and
# shutdown stand-ins record their calls.
set -e
# The program needs administrator rights; here root is the administrator, and Mono cannot elevate.
[ "$(id -u)" = 0 ] || { echo "PC TimeOut needs administrator rights: start it as root." >&2; exit 1; }
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
exe="$root/src/bin/Debug/net48/PCTimeOut.exe"

[ -f "$exe" ] || dotnet build "$root/src" -nologo -v q
[ -f "$here/libuser32.so" ] || gcc -shared -fPIC -o "$here/libuser32.so" "$here/user32.c"
csharp "$here/seed_registry.cs"
# A window manager, as every Windows desktop has one: without it forms are never activated.
xprop -root _NET_SUPPORTING_WM_CHECK 2>/dev/null | grep -q "window id" || { openbox >/dev/null 2>&1 & sleep 1; }

port=${PCTIMEOUT_UPDATE_PORT:-8765}
python3 "$here/update_server.py" "${PCTIMEOUT_LATEST_VERSION:-1.0.0.0}" "$port" 2>/dev/null &
server=$!
trap 'kill $server 2>/dev/null' EXIT

PATH="$here:$PATH" LD_LIBRARY_PATH="$here${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" \
    http_proxy="http://127.0.0.1:$port" mono "$exe" "$@"
