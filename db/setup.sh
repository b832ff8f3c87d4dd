#!/usr/bin/env bash
# Installs PostgreSQL 15 if it is missing, starts the local cluster (localhost only), makes the
# role and database if absent and loads db/schema.sql and db/sample.sql afresh. Run as root.
set -euo pipefail
cd "$(dirname "$0")"

if [ ! -x /usr/lib/postgresql/15/bin/postgres ] || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql-15 postgresql-client-15
fi
pg_lsclusters -h | awk '$1 == "15" && $2 == "main"' | grep -q . || pg_createcluster 15 main
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start

as_postgres() { (cd / && runuser -u postgres -- "$@"); }
as_postgres psql -tAc "select 1 from pg_roles where rolname = 'jaldero'" | grep -q 1 \
    || as_postgres psql -q -c "create role jaldero login password 'jaldero'"
as_postgres psql -tAc "select 1 from pg_database where datname = 'jaldero_store'" | grep -q 1 \
    || as_postgres createdb -O jaldero jaldero_store

for file in schema.sql sample.sql; do
    PGPASSWORD=jaldero psql -h localhost -U jaldero -d jaldero_store -v ON_ERROR_STOP=1 -q -f "$file"
done
echo "setup: jaldero_store loaded on localhost"
