#!/usr/bin/env bash
# Serves the CAES site on http://127.0.0.1:PORT/ (PORT = first argument, 8080 when none):
# nginx in front (images itself, the rest by FastCGI) and fastcgi-mono-server4 behind it.
# SITE = the site folder (default: site/ beside this script, built by `dotnet build src/caes.csproj`).
# Creates the database from $SITE/caes.sql when the file of web.config's DatabaseFile is missing.
# Stays in the foreground; stops both servers when it ends (exit, TERM, INT).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
SITE=${SITE:-$here/site}

if [ ! -f "$SITE/bin/caes.dll" ]; then
  dotnet build "$here/src/caes.csproj"
fi
[ -f "$SITE/bin/caes.dll" ] || { echo "start.sh: no $SITE/bin/caes.dll" >&2; exit 1; }
SITE=$(cd "$SITE" && pwd)
run=$SITE/.run
mkdir -p "$run"

# Database: web.config's appSetting DatabaseFile, relative to the site folder.
db=$(sed -n 's/.*key="DatabaseFile"[^>]*value="\([^"]*\)".*/\1/p' "$SITE/web.config" | head -n 1)
[ -n "$db" ] || { echo "start.sh: no DatabaseFile setting in $SITE/web.config" >&2; exit 1; }
case $db in /*) ;; *) db=$SITE/$db ;; esac
if [ ! -f "$db" ]; then
  mkdir -p "$(dirname "$db")"
  rm -f "$db.new"
  sqlite3 "$db.new" < "$SITE/caes.sql"
  mv "$db.new" "$db"
  echo "start.sh: created $db"
fi

listening() { [ -n "$(ss -Hltn "sport = :$1")" ]; }
listening "$port" && { echo "start.sh: 127.0.0.1:$port is taken" >&2; exit 1; }
fport=$(( port + 1000 > 65535 ? port - 1000 : port + 1000 ))
while [ "$fport" = "$port" ] || listening "$fport"; do fport=$((fport + 1)); done

pids=()
stop() {
  trap - EXIT TERM INT
  for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done
  wait 2>/dev/null || true
}
trap stop EXIT
trap 'exit 143' TERM
trap 'exit 130' INT

export MONO_IOMAP=all
fastcgi-mono-server4 "/applications=/:$SITE" "/socket=tcp:127.0.0.1:$fport" &
pids+=($!)
for _ in $(seq 300); do
  listening "$fport" && break
  kill -0 "${pids[0]}" 2>/dev/null || { echo "start.sh: fastcgi-mono-server4 ended" >&2; exit 1; }
  sleep 0.2
done

user=""
[ "$(id -u)" = 0 ] && user="user root;"
cat > "$run/nginx.conf" <<EOF
$user
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
events { worker_connections 128; }
http {
  include /etc/nginx/mime.types;
  access_log $run/access.log;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  scgi_temp_path $run/scgi;
  uwsgi_temp_path $run/uwsgi;
  server {
    listen 127.0.0.1:$port;
    root $SITE;
    location ~ ^/(App_Data|bin|\.run)/ { deny all; }
    location ~* \.(gif|png|jpg)\$ { try_files \$uri /blank.gif; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fport;
    }
  }
}
EOF
nginx -p "$run" -c "$run/nginx.conf" -g 'daemon off;' &
pids+=($!)
echo "start.sh: serving $SITE on http://127.0.0.1:$port/caes.aspx?INS,0,0,0,,0"
wait -n
