#!/bin/sh
# Stand-in for the store's receipt, kitchen, label and report printers: starts a private CUPS server
# (Debian's cups) whose queues receipt, kitchen1..kitchen10, label and report write every job as files
# into <printdir> (see backend.sh). Programs reach it with CUPS_SERVER=<statedir>/cups.sock.
# usage: setup.sh <printdir> <statedir>      (stop it with stop.sh <statedir>)
set -e
[ $# -eq 2 ] || { echo "usage: $0 <printdir> <statedir>" >&2; exit 2; }
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1" "$2"
printdir=$(cd "$1" && pwd); state=$(cd "$2" && pwd)
export CUPS_SERVER="$state/cups.sock"
if [ -f "$state/cupsd.pid" ] && kill -0 "$(cat "$state/cupsd.pid")" 2>/dev/null; then
    echo "cupsd already running (pid $(cat "$state/cupsd.pid"))"; exit 0
fi
command -v cupsd >/dev/null || { echo "cupsd not found: apt-get install cups" >&2; exit 1; }
mkdir -p "$state/conf" "$state/spool/tmp" "$state/cache" "$state/run" "$state/log" "$state/bin/backend"
for d in /usr/lib/cups/*; do [ "${d##*/}" = backend ] || ln -sfn "$d" "$state/bin/${d##*/}"; done
cp "$here/backend.sh" "$state/bin/backend/quaterio" && chmod 700 "$state/bin/backend/quaterio"
chmod 710 "$state/spool"; chmod 1770 "$state/spool/tmp"
cat > "$state/conf/cupsd.conf" <<CONF
Listen $state/cups.sock
LogLevel warn
Browsing Off
DefaultAuthType None
WebInterface No
<Location />
  Order allow,deny
  Allow all
</Location>
<Policy default>
  <Limit All>
    Order deny,allow
  </Limit>
</Policy>
CONF
cat > "$state/conf/cups-files.conf" <<CONF
ServerRoot $state/conf
ServerBin $state/bin
RequestRoot $state/spool
TempDir $state/spool/tmp
CacheDir $state/cache
StateDir $state/run
DataDir /usr/share/cups
DocumentRoot /usr/share/cups/doc-root
ErrorLog $state/log/error_log
AccessLog $state/log/access_log
PageLog $state/log/page_log
SystemGroup root
CONF
cupsd -f -c "$state/conf/cupsd.conf" -s "$state/conf/cups-files.conf" >"$state/log/cupsd.out" 2>&1 &
echo $! > "$state/cupsd.pid"
i=0; until [ -S "$state/cups.sock" ] && lpstat -r >/dev/null 2>&1; do
    i=$((i+1)); [ $i -lt 100 ] || { echo "cupsd did not start; see $state/log" >&2; exit 1; }; sleep 0.1
done
uri="quaterio:$(printf '%s' "$printdir" | sed 's/ /%20/g')"
for q in receipt kitchen1 kitchen2 kitchen3 kitchen4 kitchen5 kitchen6 kitchen7 kitchen8 kitchen9 kitchen10 label report; do
    lpadmin -p "$q" -E -v "$uri" -m raw 2>/dev/null
done
lpadmin -d receipt
echo "cupsd pid $(cat "$state/cupsd.pid"), CUPS_SERVER=$state/cups.sock, jobs in $printdir"
