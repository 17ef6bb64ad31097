#!/usr/bin/env bash
# Builds the application if needed and serves it at http://127.0.0.1:$PORT/TFSWorkItemEventTool/
# with fastcgi-mono-server4 behind nginx, both on 127.0.0.1. Ctrl-C stops both.
set -euo pipefail
cd "$(dirname "$0")"
ROOT="$(pwd)"
PORT="${PORT:-8080}"
FASTCGI_PORT="${FASTCGI_PORT:-9000}"
export MONO_IOMAP=all

if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null || ! command -v mono >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light
fi
if [ ! -f bin/TFSWorkItemEventTool.dll ] || [ -n "$(find . -name '*.cs' -not -path './tests/*' -not -path '*/obj/*' -newer bin/TFSWorkItemEventTool.dll -print -quit)" ]; then
    dotnet build TFSWorkItemEventTool.csproj
fi

mkdir -p run/temp
cat > run/nginx.conf <<CONF
pid $ROOT/run/nginx.pid;
error_log $ROOT/run/nginx-error.log;
daemon off;
events {}
http {
    access_log $ROOT/run/nginx-access.log;
    client_body_temp_path $ROOT/run/temp/body;
    fastcgi_temp_path $ROOT/run/temp/fastcgi;
    proxy_temp_path $ROOT/run/temp/proxy;
    uwsgi_temp_path $ROOT/run/temp/uwsgi;
    scgi_temp_path $ROOT/run/temp/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT;
        location /TFSWorkItemEventTool/ {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/TFSWorkItemEventTool:"$ROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT > run/fastcgi.log 2>&1 &
FASTCGI_PID=$!
nginx -c "$ROOT/run/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $FASTCGI_PID 2>/dev/null; wait 2>/dev/null' INT TERM EXIT
echo "Serving http://127.0.0.1:$PORT/TFSWorkItemEventTool/ (Ctrl-C stops)"
wait
