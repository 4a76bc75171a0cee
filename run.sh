#!/usr/bin/env bash
# README's start command: starts the stand-ins with the sample data, builds the example program and
# runs it as GP would, against company TWO. Extra arguments (--multi, --from/--to, --days) go to it.
set -e
cd "$(dirname "$0")"
bash stubs/start.sh --sample
dotnet build example/ALDETIX.Example.csproj -v q -nologo
export ODBCINI="$PWD/stubs/odbc.ini"
mono example/bin/Debug/net48/ALDETIX.Example.exe ALDETIX sa "${ALDETIX_SA_PASSWORD:-gpstandin}" DYNAMICS TWO \
  http://127.0.0.1:8089 NC_Import_TEMP SDBG "$@"
mariadb --socket="${ALDETIX_DB_DIR:-/tmp/aldetix-db}/mysqld.sock" -u root -t \
  -e "select INTERID, BL_Record_Number, BANKID, BL_Account_Number, NC_Statement_Date, BLTRXDDT, BL_Amount, BL_Narration, NC_External_ID from tempdb.NC_Import_TEMP order by BL_Record_Number"
