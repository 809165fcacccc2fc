#!/bin/bash
# Starts MariaDB on this machine if it is not running (it stands in for the Oracle server), creates the database
# H1210NZ and its user, and loads src/H1210NZ.sql. Run again, it keeps what is there.
set -e
cd "$(dirname "$0")/.."
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS H1210NZ CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'h1210nz'@'localhost' IDENTIFIED BY 'h1210nz';
  GRANT ALL ON H1210NZ.* TO 'h1210nz'@'localhost';"
mariadb --default-character-set=utf8mb4 H1210NZ < src/H1210NZ.sql
