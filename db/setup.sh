#!/bin/bash
# Creates the role and the database "bratetix" on this machine's PostgreSQL (127.0.0.1) and loads
# schema.sql; run again, it starts clean. Run as root or as the postgres user.
set -e
cd "$(dirname "$0")"
as_postgres() { if [ "$(id -un)" = postgres ]; then "$@"; else su postgres -c "$(printf '%q ' "$@")"; fi; }
as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres -c "DROP DATABASE IF EXISTS bratetix WITH (FORCE)" \
    -c "DROP ROLE IF EXISTS bratetix" -c "CREATE ROLE bratetix LOGIN PASSWORD 'bratetix'" \
    -c "CREATE DATABASE bratetix OWNER bratetix ENCODING 'UTF8' TEMPLATE template0"
PGPASSWORD=bratetix psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U bratetix -d bratetix -f schema.sql
