#!/bin/sh
# Stand-in for the printer device behind a CUPS queue (a CUPS backend, URI quaterio:<print folder>).
# Each job is written whole to <print folder>/<queue>-<job id>.<ps|prn>; a PostScript job (what Mono's
# System.Drawing.Printing sends) is also turned into text, <queue>-<job id>.txt, with Ghostscript; a
# ligature the text was drawn with (ff, fi, fl, ffi, ffl, st) is written as its letters, as it reads on paper.
if [ $# -eq 0 ]; then echo 'direct quaterio "Unknown" "QuateRio print folder"'; exit 0; fi
umask 022
dir=$(printf '%s' "${DEVICE_URI#quaterio:}" | sed 's/%20/ /g')
base="$dir/${PRINTER:-printer}-$1"
tmp="$base.part"
if [ $# -ge 6 ]; then cat "$6" > "$tmp"; else cat > "$tmp"; fi || exit 1
if head -c 2 "$tmp" | grep -q '^%!'; then
    mv "$tmp" "$base.ps"
    gs -q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=txtwrite -sOutputFile=- "$base.ps" 2>/dev/null | LC_ALL=C sed -e 's/\xef\xac\x80/ff/g; s/\xef\xac\x81/fi/g; s/\xef\xac\x82/fl/g; s/\xef\xac\x83/ffi/g; s/\xef\xac\x84/ffl/g; s/\xef\xac\x85/st/g; s/\xef\xac\x86/st/g' > "$base.txt"
else
    mv "$tmp" "$base.prn"
fi
exit 0
