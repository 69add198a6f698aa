#!/bin/bash
# Starts or stops the web application on http://127.0.0.1:${WEB_PORT:-8080}/ : the database (scripts/db.sh),
# fastcgi-mono-server4 serving web/ and nginx in front of it. Build first (README).
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
port=${WEB_PORT:-8080}; fcgi=${FCGI_PORT:-9000}; root=${WEB_ROOT:-$top/web}
data=$top/.data/web-$port; mkdir -p "$data"
export MONO_IOMAP=all
export TMPDIR=$data/tmp   # each site compiles its pages in a folder of its own
mkdir -p "$TMPDIR"
case "$1" in
start)
    "$top/scripts/db.sh" start
    "$top/scripts/ldap.sh" start   # the Active Directory stand-in (slapd) on 127.0.0.1:3890
    "$0" stop >/dev/null 2>&1 || true
    # the SMTP stand-in on 127.0.0.1:2525 keeps the site's mail in .data/mail (one file a message)
    if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
        dotnet build "$top/stubs/smtp/SmtpStandIn.csproj" -v:q -o "$top/stubs/smtp/bin" > "$data/smtp-build.log" 2>&1
        nohup dotnet "$top/stubs/smtp/bin/SmtpStandIn.dll" "$top/.data/mail" 2525 > "$top/.data/smtp.log" 2>&1 &
    fi
    mkdir -p "$root/Logs"
    sed -e "s|@DATA@|$data|g" -e "s|@PORT@|$port|g" -e "s|@ROOT@|$root|g" -e "s|@FCGIPORT@|$fcgi|g" "$top/scripts/nginx.conf.in" > "$data/nginx.conf"
    nohup fastcgi-mono-server4 /applications=/:"$root"/ /socket=tcp:127.0.0.1:$fcgi /printlog=False > "$data/fastcgi.log" 2>&1 &
    echo $! > "$data/fastcgi.pid"
    nginx -c "$data/nginx.conf"
    for i in $(seq 1 60); do
        code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/KeepAlive/KeepAlive.aspx" || true)
        [ "$code" = "200" ] && { echo "web application on http://127.0.0.1:$port/"; exit 0; }
        sleep 1
    done
    echo "the web application did not answer; see $data/fastcgi.log" >&2; exit 1 ;;
stop)
    [ -f "$data/nginx.pid" ] && kill "$(cat "$data/nginx.pid")" 2>/dev/null || true
    [ -f "$data/fastcgi.pid" ] && kill "$(cat "$data/fastcgi.pid")" 2>/dev/null || true
    rm -f "$data/nginx.pid" "$data/fastcgi.pid" ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
