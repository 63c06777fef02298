#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:$PORT/ (8080 by default): fastcgi-mono-server4
# runs the ASP.NET site on a loopback socket and nginx passes every request to it. Ctrl+C stops both.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-$((PORT + 1000))}"
SITE="$PWD/eBayWeb"
RUN="$(mktemp -d)"
chmod 755 "$RUN"   # nginx workers keep request bodies there

dotnet build "$SITE/eBayWeb.csproj" -nologo -v q

cat > "$RUN/nginx.conf" <<EOF
daemon off;
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_max_body_size 20m;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            fastcgi_param QUERY_STRING \$query_string;
            fastcgi_param REQUEST_METHOD \$request_method;
            fastcgi_param CONTENT_TYPE \$content_type;
            fastcgi_param CONTENT_LENGTH \$content_length;
            fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
            fastcgi_param REQUEST_URI \$request_uri;
            fastcgi_param DOCUMENT_URI \$document_uri;
            fastcgi_param DOCUMENT_ROOT \$document_root;
            fastcgi_param SERVER_PROTOCOL \$server_protocol;
            fastcgi_param REMOTE_ADDR \$remote_addr;
            fastcgi_param REMOTE_PORT \$remote_port;
            fastcgi_param SERVER_ADDR \$server_addr;
            fastcgi_param SERVER_PORT \$server_port;
            fastcgi_param SERVER_NAME \$server_name;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
EOF

stop() {
    trap - EXIT INT TERM
    kill $(jobs -p) 2>/dev/null || true
    wait 2>/dev/null || true
    rm -rf "$RUN"
}
trap stop EXIT INT TERM

fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI_PORT" &
nginx -c "$RUN/nginx.conf" -p "$RUN" &
echo "Serving http://127.0.0.1:$PORT/"
wait
