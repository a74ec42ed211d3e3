#!/usr/bin/env bash
# Prepares Debian's PostgreSQL for the tests and the loan API stand-in: installs it when missing,
# starts the cluster on 127.0.0.1, and creates the login role and its database when they don't exist.
# Sourced by test.sh and stubs/LoanApi/start.sh; names and password come from these variables.
set -euo pipefail
export RALNEBEX_PG_USER="${RALNEBEX_PG_USER:-ralnebex}"
export RALNEBEX_PG_PASSWORD="${RALNEBEX_PG_PASSWORD:-ralnebex}"
export RALNEBEX_PG_DATABASE="${RALNEBEX_PG_DATABASE:-ralnebex}"

if ! command -v pg_ctlcluster >/dev/null || [ -z "$(ls /usr/lib/postgresql 2>/dev/null)" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
version="$(ls /usr/lib/postgresql | sort -n | tail -1)"
if ! pg_lsclusters -h | grep "^$version main" >/dev/null; then
    pg_createcluster "$version" main >/dev/null
fi
if ! pg_lsclusters -h | grep "^$version main .* online" >/dev/null; then
    pg_ctlcluster "$version" main start -o "-c listen_addresses=127.0.0.1"
fi

psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
psql_admin "-c \"SELECT 1 FROM pg_roles WHERE rolname = '$RALNEBEX_PG_USER'\"" | grep 1 >/dev/null ||
    psql_admin "-c \"CREATE ROLE \\\"$RALNEBEX_PG_USER\\\" LOGIN PASSWORD '$RALNEBEX_PG_PASSWORD'\""
psql_admin "-c \"SELECT 1 FROM pg_database WHERE datname = '$RALNEBEX_PG_DATABASE'\"" | grep 1 >/dev/null ||
    psql_admin "-c \"CREATE DATABASE \\\"$RALNEBEX_PG_DATABASE\\\" OWNER \\\"$RALNEBEX_PG_USER\\\"\""
