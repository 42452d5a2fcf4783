#!/bin/sh
# Starts the private MariaDB that stands in for the hospital's Oracle server (if it is not
# running yet) and loads db/schema.sql and stubs/sample-data.sql afresh.
# The port is the one src/App.config's connection string names; PTM_DB_DIR (default .db) is the folder.
set -e
cd "$(dirname "$0")/.."
PORT="$(sed -n 's/.*[;"]Port=\([0-9]*\).*/\1/p' src/App.config)"
DIR="$(pwd)/${PTM_DB_DIR:-.db}"
SOCK="$DIR/mysqld.sock"
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
    if [ ! -d "$DIR/data/mysql" ]; then
        mkdir -p "$DIR/data"
        mariadb-install-db --no-defaults --datadir="$DIR/data" --user="$(id -un)" --auth-root-authentication-method=socket >"$DIR/install.log" 2>&1
    fi
    mariadbd --no-defaults --datadir="$DIR/data" --socket="$SOCK" --pid-file="$DIR/mysqld.pid" \
        --bind-address=127.0.0.1 --port="$PORT" --user="$(id -un)" \
        --lower-case-table-names=1 --sql-mode=ORACLE --character-set-server=utf8mb4 \
        --collation-server=utf8mb4_general_ci --log-error="$DIR/error.log" &
    for i in $(seq 1 60); do
        mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
mariadb --socket="$SOCK" -uroot <<SQL
DROP DATABASE IF EXISTS his;
CREATE DATABASE his CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'his'@'127.0.0.1' IDENTIFIED BY 'his';
GRANT ALL ON his.* TO 'his'@'127.0.0.1';
SQL
mariadb --socket="$SOCK" -uroot --default-character-set=utf8mb4 his < db/schema.sql
mariadb --socket="$SOCK" -uroot --default-character-set=utf8mb4 his < stubs/sample-data.sql
