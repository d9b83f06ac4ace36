#!/usr/bin/env bash
# (Re)creates the MariaDB database `fentania` and its user fentania/fentania (on 127.0.0.1 and localhost), then loads
# tables/*.sql, procedures/*.sql and seed.sql. Starts the server first when it is not running (no systemd needed).
# With --if-missing (the start command) an existing database is kept as it is.
set -euo pipefail
cd "$(dirname "$0")"
db="${FENTANIA_DB:-fentania}"   # another name gives a private copy (same user)
sudo=""
[ "$(id -u)" = 0 ] || sudo="sudo"
if ! mysqladmin ping >/dev/null 2>&1; then
  $sudo service mariadb start >/dev/null 2>&1 || {
    $sudo mkdir -p /run/mysqld && $sudo chown mysql:mysql /run/mysqld
    ($sudo mysqld_safe >/dev/null 2>&1 &)
  }
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
# A server that was stopped hard leaves its Aria system tables (users, grants, procedures) marked as crashed.
$sudo mariadb-check --auto-repair --silent mysql >/dev/null 2>&1 || true
if [ "${1:-}" = "--if-missing" ] && $sudo mariadb -e "USE $db" 2>/dev/null; then
  exit 0
fi
$sudo mariadb <<SQL
DROP DATABASE IF EXISTS $db;
CREATE DATABASE $db CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'fentania'@'127.0.0.1' IDENTIFIED BY 'fentania';
CREATE USER IF NOT EXISTS 'fentania'@'localhost' IDENTIFIED BY 'fentania';
ALTER USER 'fentania'@'127.0.0.1' IDENTIFIED BY 'fentania';
ALTER USER 'fentania'@'localhost' IDENTIFIED BY 'fentania';
GRANT ALL PRIVILEGES ON $db.* TO 'fentania'@'127.0.0.1', 'fentania'@'localhost';
SQL
for f in tables/*.sql procedures/*.sql seed.sql; do
  [ -f "$f" ] || continue
  $sudo mariadb --init-command="SET FOREIGN_KEY_CHECKS=0" "$db" < "$f" || { echo "Database/load.sh: $f failed" >&2; exit 1; }
done
echo "Database $db loaded."
