#!/usr/bin/env bash
# Starts the site at http://127.0.0.1:8080/FinanceMod/CRSettings.aspx with the sample data loaded:
# PostgreSQL with db/schema.sql and db/sample.sql, the sample settings files of db/Print,
# the build of src/, fastcgi-mono-server4 on 127.0.0.1:9000 and nginx on 127.0.0.1:8080.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
run=/tmp/crsettings
mkdir -p "$run"

if ! su postgres -c "pg_isready -q -h 127.0.0.1"; then
    # a postgres that was killed leaves its socket lock, and its pid may still be taken
    rm -f /var/run/postgresql/.s.PGSQL.5432.lock
    pg_ctlcluster 15 main start
fi
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<SQL
drop database if exists financemod with (force);
drop role if exists financemod;
create role financemod login password 'financemod';
create database financemod owner financemod;
SQL
for f in schema sample; do
    PGPASSWORD=financemod psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U financemod financemod -f "$top/db/$f.sql"
done

dotnet build "$top/src" -nologo -v q
rm -rf "$top/site/FinanceMod/Print" "$top/site/ErrorLog"
mkdir -p "$top/site/FinanceMod/Print"
cp "$top"/db/Print/*.xml "$top/site/FinanceMod/Print/"

[ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
[ -f "$run/mono.pid" ] && kill "$(cat "$run/mono.pid")" 2>/dev/null || true
sleep 1
export MONO_IOMAP=all
nohup fastcgi-mono-server4 /applications=/:"$top/site/" /socket=tcp:127.0.0.1:9000 > "$run/mono.log" 2>&1 &
echo $! > "$run/mono.pid"
sed -e "s|SITE_DIR|$top/site|" -e "s|RUN_DIR|$run|g" "$top/scripts/nginx.conf" > "$run/nginx.conf"
nginx -c "$run/nginx.conf"
for i in $(seq 60); do
    curl -sf -o /dev/null http://127.0.0.1:8080/FinanceMod/CRSettings.aspx && { echo "site: http://127.0.0.1:8080/FinanceMod/CRSettings.aspx"; exit 0; }
    sleep 1
done
echo "the site did not answer; see $run/mono.log" >&2
exit 1
