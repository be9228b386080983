#!/usr/bin/env bash
# Starts what the program needs on this machine: PostgreSQL (in place of SQL Server) and the
# stand-ins in this folder. Safe to run again: a service that already answers is left alone.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
run="${EZ_RUN_DIR:-/tmp/ezgoaltracker}"
mkdir -p "$run"

# PostgreSQL: role ezgoal/ezgoal (may create the tests' own databases), database ezgoaltracker
pg_ctlcluster 15 main start 2>/dev/null || true
for _ in $(seq 1 30); do pg_isready -q -h localhost && break; sleep 1; done
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname='ezgoal'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"create role ezgoal login createdb password 'ezgoal'\""
su postgres -c "psql -qtAc \"select 1 from pg_database where datname='ezgoaltracker'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"create database ezgoaltracker owner ezgoal\""
