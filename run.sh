#!/usr/bin/env bash
# ./run.sh install | start | stop | test
# start: MariaDB on 127.0.0.1:3307 (data in .run/, schema loaded on first start), the site's
# web root src/ under fastcgi-mono-server4 on 127.0.0.1:9001, nginx in front on 127.0.0.1:8080.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/.run
DB_PORT=3307
FCGI_PORT=9001
WEB_PORT=8080
export MONO_IOMAP=all

build() {
  dotnet build src/sbm.csproj -nologo -v q
}

start_db() {
  mkdir -p "$RUN"
  local fresh=
  if [ ! -d "$RUN/mysql" ]; then
    mariadb-install-db --datadir="$RUN/mysql" --user="$(id -un)" --auth-root-authentication-method=socket --skip-test-db > "$RUN/install-db.log"
    fresh=1
  fi
  mariadbd --no-defaults --datadir="$RUN/mysql" --user="$(id -un)" --bind-address=127.0.0.1 --port=$DB_PORT \
    --socket="$RUN/mysql.sock" --pid-file="$RUN/mysql.pid" --log-error="$RUN/mysql.log" &
  for _ in $(seq 60); do [ -S "$RUN/mysql.sock" ] && break; sleep 0.5; done
  if [ -n "$fresh" ]; then
    mariadb -S "$RUN/mysql.sock" -u root <<SQL
create database sbm;
create user 'sbm'@'127.0.0.1' identified by 'sbm';
grant all on sbm.* to 'sbm'@'127.0.0.1';
SQL
    mariadb -S "$RUN/mysql.sock" -u root sbm < db/schema.sql
  fi
}

start_web() {
  fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
  echo $! > "$RUN/fastcgi.pid"
  cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $ROOT/src;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
  nginx -c "$RUN/nginx.conf"
  for _ in $(seq 120); do curl -s -o /dev/null "http://127.0.0.1:$WEB_PORT/sbmlogin.aspx" && break; sleep 1; done
}

stop() {
  [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop || true
  [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
  [ -f "$RUN/mysql.pid" ] && kill "$(cat "$RUN/mysql.pid")" 2>/dev/null || true
  rm -f "$RUN"/*.pid
}

case "${1:-}" in
  install)
    apt-get update
    apt-get install -y --no-install-recommends mono-devel mono-fastcgi-server4 nginx-light mariadb-server curl ca-certificates
    ;;
  start)
    build
    start_db
    start_web
    echo "Open http://127.0.0.1:$WEB_PORT/sbmlogin.aspx"
    ;;
  stop)
    stop
    ;;
  test)
    build
    dotnet build tests/tests.csproj -nologo -v q
    trap stop EXIT
    start_db
    start_web
    status=0
    mono "$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe)" tests/bin/tests.dll | tee "$RUN/xunit.log" || status=$?
    awk '/Total:/ { gsub(",", ""); print $3 - $7 - $9 " passed, " $7 + $5 " failed" }' "$RUN/xunit.log"
    exit $status
    ;;
  *)
    echo "usage: $0 install|start|stop|test" >&2
    exit 2
    ;;
esac
