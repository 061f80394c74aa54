#!/usr/bin/env bash
# Runs a command against the stand-in for the DTMB module (stubs/DtmbModule).
# Builds the shim stubs/ptyshim.c, links a pseudo-terminal pair with socat (the
# program's side $DTMB_PORT, /dev/ttyUSB0 unless set), starts the stand-in on the
# other side, runs the command with LD_PRELOAD set to the shim, then ends what it
# started. What the module receives in data mode goes to the terminal and to
# $DTMB_MODULE_LOG, which the tests read.
#   usage: bash stubs/with-module.sh COMMAND [ARGS...]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
work=$(mktemp -d)
export DTMB_PORT=${DTMB_PORT:-/dev/ttyUSB0}
export DTMB_MODULE_LOG=$work/module.log
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true; rm -rf "$work"' EXIT

gcc -shared -fPIC -o "$work/ptyshim.so" "$here/ptyshim.c" -ldl
dotnet build "$here/DtmbModule" -nologo -v q -o "$work/module" > "$work/build.log" || { cat "$work/build.log"; exit 1; }

socat pty,raw,echo=0,link="$DTMB_PORT" pty,raw,echo=0,link="$work/module-pty" &
pids+=($!)
for _ in $(seq 50); do [ -e "$DTMB_PORT" ] && [ -e "$work/module-pty" ] && break; sleep 0.1; done
mono "$work/module/DtmbModule.exe" "$work/module-pty" > >(tee "$DTMB_MODULE_LOG") &
pids+=($!)
for _ in $(seq 100); do grep -q ready "$DTMB_MODULE_LOG" 2>/dev/null && break; sleep 0.1; done

LD_PRELOAD="$work/ptyshim.so" "$@"
