#!/usr/bin/env bash
# README's test command: installs what is missing and starts the stand-ins (stubs/start.sh), then
# builds and runs the tests.
set -e
cd "$(dirname "$0")"
bash stubs/start.sh
export ODBCINI="$PWD/stubs/odbc.ini"
dotnet test ALDETIX.slnx
