#!/usr/bin/env bash
# Stand-in for the product's SQL Server: installs PostgreSQL from Debian if missing, starts it,
# sets the postgres password to postgres, (re)creates the database zenlelix and loads 001's schema.
# Run as root from anywhere; quiet unless something fails.
set -e
cd "$(dirname "$0")/.."
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main " || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
export PGOPTIONS='-c client_min_messages=warning'
psql() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
psql -c "alter user postgres password 'postgres'"
psql -c "drop database if exists zenlelix with (force)" -c "create database zenlelix"
psql -d zenlelix < 001_ZenlelixCommon/Database/schema.sql
