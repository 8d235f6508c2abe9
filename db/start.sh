#!/usr/bin/env bash
# Starts a MariaDB server of this machine's own (data under /tmp, 127.0.0.1:3306) unless one
# answers there already, creates the database and user that src/App.config names, and loads
# db/MK2162A.sql. Running it again does no harm.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=/tmp/mk2162a-mariadb
if ! mariadb-admin -h127.0.0.1 -P3306 ping >/dev/null 2>&1; then
    if [ ! -d "$data/mysql" ]; then
        mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null 2>&1
    fi
    setsid /usr/sbin/mariadbd --user=root --datadir="$data" --socket="$data/mysqld.sock" \
        --bind-address=127.0.0.1 --port=3306 --pid-file="$data/mysqld.pid" \
        --log-error="$data/error.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do
        mariadb-admin --socket="$data/mysqld.sock" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
# Our own server's socket where it runs, else the system server's default one.
sql=(mariadb -uroot)
[ -S "$data/mysqld.sock" ] && sql+=(--socket="$data/mysqld.sock")
"${sql[@]}" <<'SQL'
CREATE DATABASE IF NOT EXISTS mk2162a;
CREATE USER IF NOT EXISTS 'mk2162a'@'localhost' IDENTIFIED BY 'mk2162a';
CREATE USER IF NOT EXISTS 'mk2162a'@'%' IDENTIFIED BY 'mk2162a';
GRANT ALL ON mk2162a.* TO 'mk2162a'@'localhost';
GRANT ALL ON mk2162a.* TO 'mk2162a'@'%';
SQL
"${sql[@]}" mk2162a < "$here/MK2162A.sql"
