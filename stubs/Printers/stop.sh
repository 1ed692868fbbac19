#!/bin/sh
# Stops the private CUPS server that setup.sh started (the printer stand-in).
# usage: stop.sh <statedir>
[ $# -eq 1 ] || { echo "usage: $0 <statedir>" >&2; exit 2; }
pidf="$1/cupsd.pid"
[ -f "$pidf" ] || exit 0
pid=$(cat "$pidf")
if kill "$pid" 2>/dev/null; then
    i=0; while kill -0 "$pid" 2>/dev/null && [ $i -lt 50 ]; do sleep 0.1; i=$((i+1)); done
fi
rm -f "$pidf"
