#!/bin/bash
# Stand-ins for the user's machine (run as root, idempotent): registry MachineGuid for Mono,
# /etc/hosts names, PostgreSQL (db.example:5432), MariaDB (mysql-host.example:24306) and the
# HTTP stand-in (proxy on 127.0.0.1:18080). Sets no proxy for anything else.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD

czekaj() {  # czekaj OPIS POLECENIE...: waits up to 60 s for the command to succeed
  local opis=$1; shift
  for _ in $(seq 120); do "$@" >/dev/null 2>&1 && return 0; sleep 0.5; done
  echo "start.sh: $opis does not answer" >&2; return 1
}

# Registry: MachineGuid = this machine's own id (ClassRozne's user check stays in force).
[ -s /etc/machine-id ] || tr -d '-' </proc/sys/kernel/random/uuid >/etc/machine-id
id=$(tr -d '[:space:]' </etc/machine-id)
guid="${id:0:8}-${id:8:4}-${id:12:4}-${id:16:4}-${id:20:12}"
reg=/etc/mono/registry/LocalMachine/software/microsoft/cryptography
mkdir -p "$reg"
echo "<values><value name=\"MachineGuid\" type=\"string\">$guid</value></values>" >"$reg/values.xml"

# Host names used by the code.
for h in db.example mysql-host.example; do
  grep -qE "^127\.0\.0\.1[[:space:]]+$h([[:space:]]|$)" /etc/hosts || echo "127.0.0.1 $h" >>/etc/hosts
done

# PostgreSQL: role <db-user>, database <db-name>, schema and sample rows once.
v=$(ls /usr/lib/postgresql | sort -V | tail -1)
[ -n "$(pg_lsclusters -h | awk -v v="$v" '$1==v && $2=="main"')" ] || pg_createcluster "$v" main
pg_isready -q -h 127.0.0.1 -p 5432 || pg_ctlcluster "$v" main start
czekaj PostgreSQL pg_isready -h 127.0.0.1 -p 5432
pg() { runuser -u postgres -- psql -qAtX -v ON_ERROR_STOP=1 "$@"; }
pg -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '<db-user>') THEN
  CREATE ROLE \"<db-user>\" LOGIN PASSWORD '<db-password>'; END IF; END \$\$;"
[ "$(pg -c "SELECT 1 FROM pg_database WHERE datname = '<db-name>'")" = 1 ] || pg -c 'CREATE DATABASE "<db-name>" OWNER "<db-user>"'
export PGPASSWORD='<db-password>'
psqlapp=(psql -qAtX -v ON_ERROR_STOP=1 -h db.example -p 5432 -U '<db-user>' -d '<db-name>')
if [ -z "$("${psqlapp[@]}" -c "SELECT to_regclass('public.rejestrator')")" ]; then
  "${psqlapp[@]}" -1 -f ProgramSerwis/sql/postgres.sql -f stubs/dane_postgres.sql >/dev/null
fi

# MariaDB on 127.0.0.1:24306: database serwis, user app_user, schema and sample rows once.
printf '[mysqld]\nport = 24306\nbind-address = 127.0.0.1\n' >/etc/mysql/mariadb.conf.d/60-serwis.cnf
my=(mariadb -h mysql-host.example -P 24306 -u app_user -p'<password>' serwis)
if ! "${my[@]}" -e 'SELECT 1' >/dev/null 2>&1; then
  mariadb-admin ping >/dev/null 2>&1 && service mariadb stop >/dev/null || true
  service mariadb start >/dev/null || { (nohup mysqld_safe >/tmp/mysqld_safe.log 2>&1 &); }
  czekaj MariaDB mariadb-admin ping
  mariadb -e "CREATE DATABASE IF NOT EXISTS serwis;
    CREATE USER IF NOT EXISTS 'app_user'@'localhost' IDENTIFIED BY '<password>';
    CREATE USER IF NOT EXISTS 'app_user'@'%' IDENTIFIED BY '<password>';
    GRANT ALL ON serwis.* TO 'app_user'@'localhost'; GRANT ALL ON serwis.* TO 'app_user'@'%';"
  czekaj MariaDB "${my[@]}" -e 'SELECT 1'
fi
if [ "$("${my[@]}" -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'serwis' AND table_name = 'akcja'")" = 0 ]; then
  cat ProgramSerwis/sql/mysql.sql stubs/dane_mysql.sql | "${my[@]}"
fi

# HTTP stand-in used as proxy.
mkdir -p /tmp/serwis-www
http_ok() { curl -sf -o /dev/null --noproxy '' -x http://127.0.0.1:18080 http://www.google.com/; }
if ! http_ok; then
  nohup python3 stubs/serwer_http.py /tmp/serwis-www "$ROOT/stubs/www" >/tmp/serwer_http.log 2>&1 &
  czekaj "HTTP stand-in" http_ok
fi
echo "start.sh: stand-ins ready"
