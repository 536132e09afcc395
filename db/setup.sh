#!/bin/sh
# Prepares the database the program uses: starts the PostgreSQL 15 cluster if it is down,
# creates the role and the database if they are missing, and loads schema.sql.
# Safe to run again: nothing that exists is dropped.
set -e

cd "$(dirname "$0")"

DB_NAME=idsystem
DB_USER=idsystem
DB_PASSWORD=idsystem

if ! pg_lsclusters -h 15 main | grep -q online; then
    pg_ctlcluster 15 main start
fi

as_postgres() {
    runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"
}

until runuser -u postgres -- pg_isready -q; do
    sleep 1
done

if [ -z "$(as_postgres -tA -c "SELECT 1 FROM pg_roles WHERE rolname = '$DB_USER'")" ]; then
    as_postgres -c "CREATE ROLE $DB_USER LOGIN PASSWORD '$DB_PASSWORD'"
fi
if [ -z "$(as_postgres -tA -c "SELECT 1 FROM pg_database WHERE datname = '$DB_NAME'")" ]; then
    as_postgres -c "CREATE DATABASE $DB_NAME OWNER $DB_USER ENCODING 'UTF8' TEMPLATE template0"
fi
as_postgres -c "ALTER ROLE $DB_USER SET search_path = dbo, public"

# Loaded over TCP as the program's own role, the way the program connects.
PGPASSWORD=$DB_PASSWORD psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U $DB_USER -d $DB_NAME -f schema.sql
