#!/usr/bin/env bash
# Installs and starts what the program and its tests need (run as root): Mono, Xvfb, MariaDB with
# the schema of db/schema.sql. The dotnet SDK builds it; NuGet gives the packages.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mariadbd >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mariadb-server
fi
service mariadb start
mariadb < db/schema.sql
