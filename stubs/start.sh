#!/usr/bin/env bash
# Installs what is missing, then starts the stand-ins for what these machines lack and leaves them
# running: MariaDB in MSSQL mode (GP's SQL Server) behind stubs/sqlproxy.py, with GP's databases
# DYNAMICS, TWO, THREE and tempdb laid anew and the add-in's schema (src/Schema) loaded, and the
# bank gateway (stubs/gateway.py with stubs/gateway-data.json) and SQL Server's TDS endpoint on
# 127.0.0.1:1433 (stubs/tds.py). Running it again lays the databases
# anew. An SMTP server (python3-aiosmtpd on 127.0.0.1:25) keeps what it receives in the maildir
# $ALDETIX_DB_DIR/mail. With --sample it also loads stubs/sample-data.sql.
set -e
here=$(cd "$(dirname "$0")" && pwd)
PACKAGES="mono-complete mariadb-server odbc-mariadb unixodbc python3-aiosmtpd python3-pymysql"
missing=""
for p in $PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
DATA=${ALDETIX_DB_DIR:-/tmp/aldetix-db}
SOCK=$DATA/mysqld.sock
DB_PORT=3407
PROXY_PORT=3406
GATEWAY_PORT=8089
TDS_PORT=1433
SA_PASSWORD=${ALDETIX_SA_PASSWORD:-gpstandin}
SYSTEM_DB=DYNAMICS
COMPANY_DBS="TWO THREE"

listening() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }

if [ ! -d "$DATA/mysql" ]; then
  mkdir -p "$DATA"
  chown mysql:mysql "$DATA"
  mariadb-install-db --user=mysql --datadir="$DATA" --skip-test-db >/dev/null
fi
if ! listening $DB_PORT; then
  (setsid mariadbd --user=mysql --datadir="$DATA" --socket="$SOCK" --port=$DB_PORT \
     --bind-address=127.0.0.1 --sql-mode=MSSQL --skip-log-bin --skip-ssl \
     >"$DATA/mariadb.log" 2>&1 &)
  for i in $(seq 60); do listening $DB_PORT && break; sleep 0.5; done
fi
if ! listening $PROXY_PORT; then
  (setsid python3 "$here/sqlproxy.py" $PROXY_PORT $DB_PORT >"$DATA/proxy.log" 2>&1 &)
  for i in $(seq 20); do listening $PROXY_PORT && break; sleep 0.25; done
fi
if ! listening $GATEWAY_PORT; then
  (setsid python3 "$here/gateway.py" $GATEWAY_PORT "$here/gateway-data.json" >"$DATA/gateway.log" 2>&1 &)
  for i in $(seq 20); do listening $GATEWAY_PORT && break; sleep 0.25; done
fi
if ! listening $TDS_PORT; then
  (setsid /usr/bin/python3 "$here/tds.py" $TDS_PORT $DB_PORT >"$DATA/tds.log" 2>&1 &)
  for i in $(seq 20); do listening $TDS_PORT && break; sleep 0.25; done
fi
if ! listening 25; then
  (setsid /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$DATA/mail" \
     >"$DATA/smtp.log" 2>&1 &)
  for i in $(seq 20); do listening 25 && break; sleep 0.25; done
fi

sql() { mariadb --socket="$SOCK" -u root "$@"; }
sql <<SQL
DELETE FROM mysql.global_priv WHERE User = '';
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY '$SA_PASSWORD';
CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY '$SA_PASSWORD';
GRANT ALL ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;
GRANT ALL ON *.* TO 'sa'@'%' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL
for db in tempdb $SYSTEM_DB $COMPANY_DBS; do
  sql -e "DROP DATABASE IF EXISTS [$db]; CREATE DATABASE [$db];"
done
sql tempdb <"$here/gp-tempdb.sql"
cat "$here/gp-system.sql" "$here/../src/Schema/system.sql" | sql $SYSTEM_DB
for db in $COMPANY_DBS; do
  cat "$here/gp-company.sql" "$here/../src/Schema/company.sql" | sql $db
done
if [ "$1" = "--sample" ]; then
  sql <"$here/sample-data.sql"
fi
echo "stand-ins running: DSN ALDETIX (ODBCINI=$here/odbc.ini), login sa; gateway http://127.0.0.1:$GATEWAY_PORT"
