#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:PORT/ (PORT is the first argument, 8080 by default):
# Mono's fastcgi-mono-server4 runs the application in src/ on PORT+1000, nginx passes it every request.
set -e
cd "$(dirname "$0")"
port=${1:-8080}
fcgi=$((port + 1000))
[ -d node_modules ] || npm ci
dotnet build src -nologo -v q
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    server {
        listen 127.0.0.1:$port;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
# Ctrl-C stops both: background commands of a script ignore it themselves.
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:$fcgi &
nginx -e "$run/error.log" -c "$run/nginx.conf" -p "$run" &
echo "Serving http://127.0.0.1:$port/"
wait
