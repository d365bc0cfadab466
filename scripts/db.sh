#!/bin/bash
# Starts MariaDB (standing in for SQL Server), creates the database `dbo` and the user the
# programs connect as, and loads the schema files named on the command line.
set -e
cd "$(dirname "$0")/.."
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || /etc/init.d/mariadb start >/dev/null
fi
for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
mysql <<'SQL'
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'taltevo'@'localhost' IDENTIFIED BY 'taltevo';
CREATE USER IF NOT EXISTS 'taltevo'@'127.0.0.1' IDENTIFIED BY 'taltevo';
GRANT ALL ON *.* TO 'taltevo'@'localhost';
GRANT ALL ON *.* TO 'taltevo'@'127.0.0.1';
SQL
for f in "$@"; do mysql --default-character-set=utf8mb4 dbo < "$f"; done
