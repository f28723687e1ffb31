#!/usr/bin/env bash
# Installs unixODBC with the SQLite ODBC driver and registers the data source NorratorTest for the picklist tests.
# The DSN names a SQLite file; the tests name their own file in the connection string (DSN=NorratorTest;Database=...).
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
[ -e /usr/lib/x86_64-linux-gnu/odbc/libsqlite3odbc.so ] || ls /usr/lib/*/odbc/libsqlite3odbc.so >/dev/null 2>&1 \
  || { apt-get update; apt-get install -y unixodbc libsqliteodbc; }
odbcinst -q -d -n SQLite3 >/dev/null 2>&1 || odbcinst -i -d -r <<'INI'
[SQLite3]
Description=SQLite3 ODBC Driver
Driver=libsqlite3odbc.so
Setup=libsqlite3odbc.so
INI
odbcinst -q -s -l -n NorratorTest >/dev/null 2>&1 || odbcinst -i -s -l -r <<'INI'
[NorratorTest]
Driver=SQLite3
Database=/tmp/norrator-odbc.db
INI
