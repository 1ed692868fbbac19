#!/bin/bash
# Stands in for SQL Server: starts/stops the TDS stand-in (stubs/SqlServer) and its private PostgreSQL 15 cluster.
# usage: sqlserver.sh start|stop|load <statedir> [file.sql]
set -e
cmd=$1; state=$(mkdir -p "$2" && cd "$2" && pwd); here=$(cd "$(dirname "$0")" && pwd)
PGBIN=/usr/lib/postgresql/15/bin; PGPORT=${PGPORT:-18032}; PORT=${SQLSERVER_PORT:-18033}
CONN="Host=$state/run;Port=$PGPORT;Username=postgres;Database=postgres"
aspg() { runuser -u postgres -- "$@"; }
listening() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; }
case "$cmd" in
start)
  chmod 755 "$state"; mkdir -p "$state/run"; chown postgres "$state/run"
  if [ ! -f "$state/pg/PG_VERSION" ]; then
    mkdir -p "$state/pg"; chown postgres "$state/pg"; chmod 700 "$state/pg"
    aspg $PGBIN/initdb -D "$state/pg" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$state/initdb.log"
  fi
  if ! aspg $PGBIN/pg_ctl -D "$state/pg" status >/dev/null 2>&1; then
    aspg $PGBIN/pg_ctl -D "$state/pg" -l "$state/pg/server.log" -w start \
      -o "-p $PGPORT -k $state/run -c listen_addresses='' -c fsync=off -c max_connections=300" >/dev/null
  fi
  dll="$here/bin/Release/net10.0/SqlServer.dll"
  if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 -name '*.cs' -newer "$dll")" ]; then
    dotnet build "$here/SqlServer.csproj" -c Release -v q -nologo -nodeReuse:false -p:UseSharedCompilation=false >"$state/build.log" || { cat "$state/build.log"; exit 1; }
  fi
  if [ -f "$state/sqlserver.pid" ] && kill -0 "$(cat "$state/sqlserver.pid")" 2>/dev/null; then exit 0; fi
  nohup dotnet "$dll" "$PORT" "$CONN" >"$state/sqlserver.log" 2>&1 </dev/null &
  echo $! >"$state/sqlserver.pid"
  for i in $(seq 1 100); do listening && exit 0; sleep 0.2; done
  echo "stand-in did not start; see $state/sqlserver.log"; exit 1 ;;
stop)
  gone() { for i in $(seq 1 50); do kill -0 "$1" 2>/dev/null || return 0; sleep 0.2; done; }
  if [ -f "$state/sqlserver.pid" ]; then p=$(cat "$state/sqlserver.pid"); kill "$p" 2>/dev/null && gone "$p"; rm -f "$state/sqlserver.pid"; fi
  if [ -f "$state/pg/postmaster.pid" ]; then p=$(head -1 "$state/pg/postmaster.pid"); kill -INT "$p" 2>/dev/null && gone "$p"; fi ;;
load)
  dotnet "$here/bin/Release/net10.0/SqlServer.dll" --load "$3" "$PORT" ;;
*) echo "usage: $0 start|stop|load <statedir> [file.sql]"; exit 2 ;;
esac
