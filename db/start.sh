#!/usr/bin/env bash
# Starts the private MariaDB server on 127.0.0.1:3307 and loads database cxc (or re-creates NAME with --fresh NAME).
set -euo pipefail

DIR="${CXC_DB_DIR:-/var/tmp/cxc-mariadb}"
HERE="$(cd "$(dirname "$0")" && pwd)"
PORT=3307
SOCK="$DIR/mariadb.sock"
SQL=(mariadb --no-defaults --default-character-set=utf8mb4 -h127.0.0.1 -P"$PORT" -ucxc -pcxc)

usage() { echo "usage: $0 [--fresh NAME]" >&2; exit 2; }
FRESH=""
if [ $# -gt 0 ]; then
  [ "$1" = "--fresh" ] && [ $# -eq 2 ] && [[ "$2" =~ ^[A-Za-z0-9_]+$ ]] || usage
  FRESH="$2"
fi

mkdir -p "$DIR"

answers() { mariadb-admin --no-defaults -h127.0.0.1 -P"$PORT" --connect-timeout=2 ping >/dev/null 2>&1; }

if ! answers; then
  if [ ! -d "$DIR/data/mysql" ]; then
    mariadb-install-db --no-defaults --user=root --datadir="$DIR/data" --skip-test-db >"$DIR/install.log" 2>&1 \
      || { echo "mariadb-install-db failed, see $DIR/install.log" >&2; exit 1; }
  fi
  setsid nohup mariadbd --no-defaults --user=root --datadir="$DIR/data" --socket="$SOCK" \
    --port="$PORT" --bind-address=127.0.0.1 --pid-file="$DIR/mariadb.pid" --log-error="$DIR/mariadb.err" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci </dev/null >/dev/null 2>&1 &
  for _ in $(seq 1 120); do answers && break; sleep 0.5; done
  answers || { echo "MariaDB did not answer on port $PORT, see $DIR/mariadb.err" >&2; exit 1; }
  mariadb --no-defaults -S "$SOCK" -uroot -e "
    CREATE USER IF NOT EXISTS 'cxc'@'%' IDENTIFIED BY 'cxc';
    CREATE USER IF NOT EXISTS 'cxc'@'localhost' IDENTIFIED BY 'cxc';
    GRANT ALL PRIVILEGES ON *.* TO 'cxc'@'%';
    GRANT ALL PRIVILEGES ON *.* TO 'cxc'@'localhost';"
  echo "MariaDB started on 127.0.0.1:$PORT (data in $DIR)"
fi

load() {
  "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$1\`; CREATE DATABASE \`$1\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  for f in schema procedures seed; do
    "${SQL[@]}" "$1" <"$HERE/$f.sql" || { "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$1\`;"; echo "loading $f.sql into $1 failed" >&2; exit 1; }
  done
  echo "database $1 loaded"
}

if [ -n "$FRESH" ]; then
  load "$FRESH"
elif [ -z "$("${SQL[@]}" -N -B -e "SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = 'cxc'")" ]; then
  load cxc
fi
