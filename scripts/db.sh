#!/usr/bin/env bash
# Starts the private MariaDB (127.0.0.1, port $EMIS_DB_PORT, data under a temp folder) if it is not running,
# creates the user and database `gardadex`, and loads 001_EmisBuilder/gardadex.sql into a new database.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
: "${EMIS_DB_PORT:=3307}" "${EMIS_DB_USER:=emis}" "${EMIS_DB_PASSWORD:=emis}"
dir=${EMIS_DB_DIR:-${TMPDIR:-/tmp}/emis-mariadb}
sock=$dir/mysqld.sock
client() { mariadb --socket="$sock" -uroot "$@"; }

if ! client -e "select 1" >/dev/null 2>&1; then
  mkdir -p "$dir"
  if [ ! -d "$dir/data/mysql" ]; then
    mariadb-install-db --user="$(id -un)" --datadir="$dir/data" --auth-root-authentication-method=socket >"$dir/install.log" 2>&1
  fi
  mariadbd --user="$(id -un)" --datadir="$dir/data" --socket="$sock" --port="$EMIS_DB_PORT" \
    --bind-address=127.0.0.1 --pid-file="$dir/mysqld.pid" --log-error="$dir/error.log" \
    --lower-case-table-names=1 >/dev/null 2>&1 &
  for _ in $(seq 60); do client -e "select 1" >/dev/null 2>&1 && break; sleep 0.5; done
  client -e "select 1" >/dev/null || { cat "$dir/error.log"; exit 1; }
  for h in % localhost; do
    client -e "CREATE USER IF NOT EXISTS '$EMIS_DB_USER'@'$h' IDENTIFIED BY '$EMIS_DB_PASSWORD';
               GRANT ALL PRIVILEGES ON *.* TO '$EMIS_DB_USER'@'$h' WITH GRANT OPTION;"
  done
fi
if [ "${1:-}" = "--reset" ] || ! client -e "use gardadex" >/dev/null 2>&1; then
  client -e "DROP DATABASE IF EXISTS gardadex; CREATE DATABASE gardadex CHARACTER SET utf8mb4;"
  client gardadex < "$root/001_EmisBuilder/gardadex.sql"
fi
echo "MariaDB on 127.0.0.1:$EMIS_DB_PORT, user $EMIS_DB_USER, database gardadex"
