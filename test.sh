#!/usr/bin/env bash
# README's test command: installs what is missing, starts the stand-ins, builds and runs the tests.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-complete mariadb-server odbc-mariadb unixodbc"
missing=""
for p in $PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
bash stubs/start.sh
export ODBCINI="$PWD/stubs/odbc.ini"
dotnet test ALDETIX.slnx
