#!/usr/bin/env bash
# The one command that builds and runs every test: prepares libgdiplus and PostgreSQL first.
set -euo pipefail
cd "$(dirname "$0")"
if ! ldconfig -p | grep libgdiplus >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq libgdiplus >/dev/null
fi
source ./postgres.sh
dotnet test Ralnebex.sln
