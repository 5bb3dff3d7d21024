#!/usr/bin/env bash
# Starts PostgreSQL and makes the role and the databases named in the arguments. db/schema.sql is
# loaded into a database when it is made, and into every one with --fresh. Run as root.
set -euo pipefail
fresh=0
if [ "${1:-}" = --fresh ]; then fresh=1; shift; fi
here=$(cd "$(dirname "$0")" && pwd)
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
# A server that was killed can leave pid and lock files that name a process not yet reaped, so
# that the cluster seems to run: a server that does not answer is started afresh.
if ! pg_isready -q; then
  rm -f "/var/lib/postgresql/$version/main/postmaster.pid" /var/run/postgresql/.s.PGSQL.*.lock
  pg_ctlcluster "$version" main start
fi
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
[ "$(as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'formtest'\"")" = 1 ] \
  || as_postgres "-c \"CREATE ROLE formtest LOGIN PASSWORD 'formtest'\""
for db in "$@"; do
  load=$fresh
  if [ "$(as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = '$db'\"")" != 1 ]; then
    as_postgres "-c \"CREATE DATABASE $db OWNER formtest\""
    load=1
  fi
  [ "$load" = 1 ] || continue
  PGPASSWORD=formtest PGOPTIONS='--client-min-messages=warning' \
    psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U formtest -d "$db" -f "$here/schema.sql"
done
