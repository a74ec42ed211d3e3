#!/usr/bin/env bash
# Starts the loan API stand-in on http://127.0.0.1:5080 with the PostgreSQL account that postgres.sh prepares.
set -euo pipefail
cd "$(dirname "$0")"
source ../../postgres.sh
export Account__Usuario="$RALNEBEX_PG_USER" Account__Password="$RALNEBEX_PG_PASSWORD" Account__DataBase="$RALNEBEX_PG_DATABASE"
export "ConnectionStrings__${RALNEBEX_PG_DATABASE^^}=Host=127.0.0.1;Username={0};Password={1};Database={2}"
exec dotnet run --project LoanApi.csproj -- --urls http://127.0.0.1:5080
