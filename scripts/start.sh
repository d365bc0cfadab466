#!/bin/bash
# Starts one web program with its database and stand-ins, and prints its URL.
#   scripts/start.sh TalteVo.Web     (site root TalteVo.Web, http://127.0.0.1:8080/)
#   scripts/start.sh taltevo.work    (site root taltevo.work, http://127.0.0.1:8081/)
set -e
cd "$(dirname "$0")/.."
ROOT=$(pwd)
case "$1" in
  TalteVo.Web)  SITE=TalteVo.Web;  PROJ=TalteVo.Web.csproj;  PORT=8080; FCGI=9080 ;;
  taltevo.work) SITE=taltevo.work; PROJ=taltevo.work.csproj; PORT=8081; FCGI=9081 ;;
  *) echo "usage: scripts/start.sh TalteVo.Web|taltevo.work" >&2; exit 2 ;;
esac
export MONO_IOMAP=all
dotnet build "$SITE/$PROJ" -v q -clp:NoSummary -nologo
bash scripts/db.sh $(ls "$SITE"/App_Data/*.sql 2>/dev/null)
for s in stubs/*/start.sh; do [ -f "$s" ] && bash "$s"; done
mkdir -p run
pkill -f "fastcgi-mono-server4.*tcp:127.0.0.1:$FCGI" 2>/dev/null || true
[ -f run/nginx-$1.pid ] && kill "$(cat run/nginx-$1.pid)" 2>/dev/null || true
sleep 1
# the Windows host's paths ("\" as a separator) in every file call, not only in opening a file
if [ ! -f run/winpaths.so ] || [ stubs/WinPaths/winpaths.c -nt run/winpaths.so ]; then
  gcc -shared -fPIC -O2 -o run/winpaths.so stubs/WinPaths/winpaths.c -ldl
fi
LD_PRELOAD="$ROOT/run/winpaths.so" nohup fastcgi-mono-server4 /applications=/:"$ROOT/$SITE"/ /socket=tcp:127.0.0.1:$FCGI > run/$1.log 2>&1 &
cat > run/nginx-$1.conf <<NGX
worker_processes 1;
pid $ROOT/run/nginx-$1.pid;
error_log $ROOT/run/nginx-$1.err;
events { worker_connections 256; }
http {
  access_log off;
  client_max_body_size 200m;
  server {
    listen 127.0.0.1:$PORT;
    root $ROOT/$SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI;
      fastcgi_read_timeout 300;
    }
  }
}
NGX
nginx -c "$ROOT/run/nginx-$1.conf"
for i in $(seq 1 120); do
  code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/" || true)
  [ "$code" != "000" ] && [ "$code" != "502" ] && break
  sleep 1
done
echo "$1 runs at http://127.0.0.1:$PORT/"
