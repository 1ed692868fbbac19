#!/usr/bin/env bash
# Stands in for the cloud MySQL server (Store.CloudServer, database Global.CloudDBName
# "evsarel_restaurant") and the self-order server's MySQL (Store.SelfOrderUrl, port 3306,
# database "selforder"): a private MariaDB instance on 127.0.0.1:3306 with the tables of
# schema.sql, written from the program's MySql.Data statements.
# It takes whatever user and password the store settings
# name (grant tables are skipped), and names of tables are case-insensitive. MySql.Data 8.0.31
# fails on the NULL collation ids of MariaDB 10.10+, so the server gives ids (old_mode
# NO_NULL_COLLATION_IDS). Each instance keeps its temporary files in <statedir>/tmp, so instances
# started at the same moment don't meet in /tmp. Like a MySQL 8 server, it offers TLS, with a
# self-signed certificate made once into <statedir>.
#   mariadb.sh start <statedir>   install once into <statedir>/mysql, start, load schema.sql once
#   mariadb.sh stop <statedir>    stop the server by its pid file
set -u
cmd=${1:?start|stop}; state=${2:?state dir}
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$state"; state=$(cd "$state" && pwd)
data="$state/mysql"; tmp="$state/tmp"; pidf="$state/mariadb.pid"; sock="$state/mariadb.sock"
port=${QUATERIO_MYSQL_PORT:-3306}
opts=(--no-defaults --user=root --datadir="$data" --tmpdir="$tmp" --socket="$sock" --pid-file="$pidf"
      --bind-address=127.0.0.1 --port="$port" --skip-grant-tables --lower-case-table-names=1
      --character-set-server=utf8mb4 --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS --skip-log-bin --innodb-buffer-pool-size=32M
      --ssl-cert="$state/server-cert.pem" --ssl-key="$state/server-key.pem")
running() { [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null; }
case "$cmd" in
start)
  running && exit 0
  mkdir -p "$tmp"
  if [ ! -f "$state/server-cert.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" \
      -keyout "$state/server-key.pem" -out "$state/server-cert.pem" >"$state/openssl.log" 2>&1 || { cat "$state/openssl.log" >&2; exit 1; }
  fi
  if [ ! -d "$data/mysql" ]; then
    mysql_install_db --no-defaults --user=root --datadir="$data" --auth-root-authentication-method=normal \
      --tmpdir="$tmp" --skip-test-db --lower-case-table-names=1 >"$state/mariadb-install.log" 2>&1 || { cat "$state/mariadb-install.log" >&2; exit 1; }
  fi
  mariadbd "${opts[@]}" >>"$state/mariadb.log" 2>&1 &
  for i in $(seq 1 100); do
    mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.2
  done
  running || { echo "mariadb did not start (see $state/mariadb.log)" >&2; exit 1; }
  if [ ! -f "$state/schema.loaded" ]; then
    mariadb --no-defaults --socket="$sock" -uroot <"$here/schema.sql" || exit 1
    touch "$state/schema.loaded"
  fi
  ;;
stop)
  if running; then
    pid=$(cat "$pidf"); kill "$pid"
    for i in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
  fi
  rm -f "$pidf"
  ;;
*) echo "usage: $0 start|stop <statedir>" >&2; exit 2 ;;
esac
