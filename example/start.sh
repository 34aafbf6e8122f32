#!/bin/bash
# Builds the example site, starts PostgreSQL (loading schema.sql into a new database), then
# fastcgi-mono-server4 behind nginx on 127.0.0.1, and prints the site's URL.
# RESET_DB=1 drops the database first. Stop with example/stop.sh.
set -e
cd "$(dirname "$0")"
SITE="$PWD/site"
RUN=/tmp/dynamicsite
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
mkdir -p "$RUN"

dotnet build Example.csproj -c Release -o site/bin -nologo -v q

bash stop.sh
if ! pg_lsclusters -h | grep -q online; then pg_ctlcluster 15 main start; fi
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
if [ "$RESET_DB" = 1 ]; then psql_admin "-c 'DROP DATABASE IF EXISTS dynamicsite WITH (FORCE)'"; fi
if [ -z "$(psql_admin "-c \"SELECT 1 FROM pg_roles WHERE rolname='dynamicsite'\"")" ]; then
    psql_admin "-c \"CREATE ROLE dynamicsite LOGIN PASSWORD 'dynamicsite'\""
fi
if [ -z "$(psql_admin "-c \"SELECT 1 FROM pg_database WHERE datname='dynamicsite'\"")" ]; then
    psql_admin "-c 'CREATE DATABASE dynamicsite OWNER dynamicsite'"
    PGPASSWORD=dynamicsite psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U dynamicsite dynamicsite -f schema.sql
fi

mkdir -p site/files/images/{mini,big,high,preview,extra,thumb} site/files/docs
cat > "$RUN/nginx.conf" <<NGINX
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
NGINX
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT \
    > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf"

for i in $(seq 1 60); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/Default.aspx"; then break; fi
    sleep 1
done
echo "http://127.0.0.1:$PORT/Default.aspx"
