#!/bin/bash
# Stand-in for the Access database PellettiTietokanta.mdb (Jet doesn't run here):
# starts Debian's PostgreSQL on loopback, creates the role pellettimies and the
# database (pellettimies, or the name given), sets DateStyle and loads the schema.
# Usage: stubs/tietokanta.sh [database]. Safe to run again.
set -euo pipefail
kanta=${1:-pellettimies}
skeema="$(dirname "$(readlink -f "$0")")/../src/PellettiMies/PellettiTietokanta.sql"

if ! pg_lsclusters -h | grep -q online; then
    read -r versio klusteri _ < <(pg_lsclusters -h | head -n 1)
    pg_ctlcluster "$versio" "$klusteri" start -o "-c listen_addresses=localhost"
fi

pg() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
if [ -z "$(pg -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'pellettimies'")" ]; then
    pg -c "CREATE ROLE pellettimies LOGIN PASSWORD 'pellettimies'"
fi
if [ -z "$(pg -tAc "SELECT 1 FROM pg_database WHERE datname = '$kanta'")" ]; then
    pg -c "CREATE DATABASE \"$kanta\" OWNER pellettimies"
fi
pg -c "ALTER DATABASE \"$kanta\" SET datestyle = 'ISO, DMY'"
PGPASSWORD=pellettimies PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U pellettimies -d "$kanta" -f "$skeema"
