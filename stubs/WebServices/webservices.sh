#!/bin/bash
# Starts/stops the stand-ins for QuateRio's web services and mail server (stubs/WebServices, see Program.cs),
# all on 127.0.0.1: online orders :18101, OrdersKD :18102, Torrarex :18103, SMTP (implicit TLS) :18465,
# self-order PHP APIs :80 (the code adds no port to Store.SelfOrderUrl). Ports: WS_ONLINE_PORT, WS_ORDERSKD_PORT,
# WS_TORRAREX_PORT, WS_SMTP_PORT, WS_SELFORDER_PORT; optional WS_TORRAREX_SEED, WS_SMTP_USER/WS_SMTP_PASS.
# The SMTP certificate is signed by a local CA made once per user (~/.cache/quaterio-webservices-certs, shared by
# all work trees) and added to Mono's user trust store
# (cert-sync --user), so MailKit's own certificate check passes without changes to the program.
# usage: webservices.sh start|stop <statedir>
set -e
cmd=$1; state=$(mkdir -p "$2" && cd "$2" && pwd); here=$(cd "$(dirname "$0")" && pwd)
ONLINE=${WS_ONLINE_PORT:-18101}; KD=${WS_ORDERSKD_PORT:-18102}; TRX=${WS_TORRAREX_PORT:-18103}
SMTP=${WS_SMTP_PORT:-18465}; SELF=${WS_SELFORDER_PORT:-80}
pidf="$state/webservices.pid"
listening() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
case "$cmd" in
start)
  dll="$here/bin/Release/net10.0/WebServices.dll"
  if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 -name '*.cs' -newer "$dll")" ]; then
    dotnet build "$here/WebServices.csproj" -c Release -v q -nologo -nodeReuse:false -p:UseSharedCompilation=false >"$state/webservices-build.log" || { cat "$state/webservices-build.log"; exit 1; }
  fi
  # One CA and server certificate per user, shared by every work tree: Mono's user trust store keeps one
  # file per CA subject, so trees with CAs of their own would keep replacing each other's.
  c="${XDG_CACHE_HOME:-$HOME/.cache}/quaterio-webservices-certs"
  if [ ! -f "$c/server.pem" ]; then
    final=$c; mkdir -p "$(dirname "$final")"; c=$(mktemp -d "$final.XXXXXX")
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=QuateRio test CA" -keyout "$c/ca.key" -out "$c/ca.pem" \
      -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=127.0.0.1" -keyout "$c/server.key" -out "$c/server.csr" 2>/dev/null
    printf 'subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' >"$c/ext.cnf"
    openssl x509 -req -in "$c/server.csr" -CA "$c/ca.pem" -CAkey "$c/ca.key" -CAcreateserial -days 3650 -extfile "$c/ext.cnf" -out "$c/server.pem" 2>/dev/null
    rm -f "$c/ca.key"
    mv -T "$c" "$final" 2>/dev/null || rm -rf "$c"   # another tree made it first: use theirs
    c=$final
  fi
  # run twice: when an older CA of the same name is in the store, the first run only removes it
  for i in 1 2; do cert-sync --quiet --user "$c/ca.pem" >/dev/null 2>&1 || true; done
  if [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null; then exit 0; fi
  args=("$state" online=$ONLINE orderskd=$KD torrarex=$TRX selforder=$SELF smtp=$SMTP cert="$c/server.pem" key="$c/server.key")
  [ -n "${WS_TORRAREX_SEED:-}" ] && args+=(torrarexseed=$WS_TORRAREX_SEED)
  [ -n "${WS_SMTP_USER:-}" ] && args+=(smtpuser=$WS_SMTP_USER smtppass=${WS_SMTP_PASS:-})
  nohup dotnet "$dll" "${args[@]}" >"$state/webservices.log" 2>&1 </dev/null &
  echo $! >"$pidf"
  for i in $(seq 1 100); do
    listening $ONLINE && listening $KD && listening $TRX && listening $SELF && listening $SMTP && exit 0
    kill -0 "$(cat "$pidf")" 2>/dev/null || break; sleep 0.2
  done
  echo "web-service stand-ins did not start; see $state/webservices.log"; cat "$state/webservices.log"; exit 1 ;;
stop)
  if [ -f "$pidf" ]; then
    p=$(cat "$pidf"); kill "$p" 2>/dev/null || true
    for i in $(seq 1 50); do kill -0 "$p" 2>/dev/null || break; sleep 0.2; done
    rm -f "$pidf"
  fi ;;
*) echo "usage: $0 start|stop <statedir>"; exit 2 ;;
esac
