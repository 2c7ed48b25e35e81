#!/usr/bin/env bash
# Runs a command with the stand-ins of stubs/ in place of what Windows gives the program:
# notepad.exe and shutdown first on PATH, SetThreadExecutionState preloaded for Mono,
# backslash paths mapped (MONO_IOMAP=all), a display (Xvfb :99 when none is set) and the
# update server stand-in (stubs/update-server served on 127.0.0.1:8770).
# Usage: bash stubs/env.sh COMMAND [ARGS...]
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
[ -f "$stubs/kernel32/libkernel32.so" ] || gcc -shared -fPIC -o "$stubs/kernel32/libkernel32.so" "$stubs/kernel32/kernel32.c"
export PATH="$stubs/bin:$PATH"
export LD_PRELOAD="$stubs/kernel32/libkernel32.so${LD_PRELOAD:+:$LD_PRELOAD}"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    pgrep -x Xvfb >/dev/null || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 2; }
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/8770) 2>/dev/null; then
    (cd "$stubs/update-server" && exec python3 -m http.server 8770 --bind 127.0.0.1 >/dev/null 2>&1 &)
    sleep 1
fi
exec "$@"
