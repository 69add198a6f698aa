#!/bin/bash
# Starts/stops the database: MariaDB (own data folder under .data/) and the SQL Server stand-in
# (stubs/sqlserver, TDS on 127.0.0.1:1433), and creates the database syamdb from database/*.sql
# through the stand-in when it is not there yet.   Usage: scripts/db.sh start|stop|reset
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="$ROOT/.data"
MDATA="$DATA/mariadb"
SOCK="$DATA/mariadb.sock"
MPORT=3307
CNF="$DATA/my.cnf"
STANDIN="$ROOT/stubs/sqlserver"
mkdir -p "$DATA"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

write_cnf() {
  cat > "$CNF" <<CNF
[mysqld]
user=root
datadir=$MDATA
socket=$SOCK
port=$MPORT
bind-address=127.0.0.1
pid-file=$DATA/mariadb.pid
log-error=$DATA/mariadb.log
lower_case_table_names=1
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
sql_mode=NO_BACKSLASH_ESCAPES,NO_ENGINE_SUBSTITUTION,NO_AUTO_VALUE_ON_ZERO
default-time-zone=SYSTEM
skip-name-resolve
innodb_buffer_pool_size=64M
innodb_strict_mode=0
max_connections=500
skip-log-bin
CNF
}

start_mariadb() {
  write_cnf
  if [ ! -d "$MDATA/mysql" ]; then
    mariadb-install-db --defaults-file="$CNF" --auth-root-authentication-method=normal --skip-test-db >"$DATA/mariadb-install.log" 2>&1
  fi
  if ! port_open $MPORT; then
    nohup mariadbd --defaults-file="$CNF" >>"$DATA/mariadb.log" 2>&1 9>&- &
    for i in $(seq 1 60); do port_open $MPORT && break; sleep 0.5; done
  fi
  port_open $MPORT || { echo "MariaDB did not start (see $DATA/mariadb.log)"; exit 1; }
}

build_standin() {
  if [ ! -f "$STANDIN/bin/SqlServerStandIn.dll" ] || [ -n "$(find "$STANDIN" -name '*.cs' -newer "$STANDIN/bin/SqlServerStandIn.dll" -not -path '*/obj/*' -not -path '*/bin/*')" ]; then
    dotnet build "$STANDIN/SqlServerStandIn.csproj" -c Release -o "$STANDIN/bin" -nologo -v q >"$DATA/standin-build.log" 2>&1 9>&- || { cat "$DATA/standin-build.log"; exit 1; }
  fi
}

start_standin() {
  if ! port_open 1433; then
    MARIADB="Server=$SOCK;Protocol=Unix;User ID=root;Password=;" nohup dotnet "$STANDIN/bin/SqlServerStandIn.dll" >>"$DATA/standin.log" 2>&1 9>&- &
    echo $! > "$DATA/standin.pid"
    for i in $(seq 1 60); do port_open 1433 && break; sleep 0.5; done
  fi
  port_open 1433 || { echo "stand-in did not start (see $DATA/standin.log)"; exit 1; }
}

load_schema() {
  if [ "$1" = reset ] || [ ! -d "$MDATA/syamdb" ]; then
    LOADER="$DATA/dbload.exe"
    if [ ! -f "$LOADER" ] || [ "$ROOT/scripts/dbload.cs" -nt "$LOADER" ]; then
      mcs -nologo -out:"$LOADER" -r:System.Data.dll "$ROOT/scripts/dbload.cs" 9>&-
    fi
    mono "$LOADER" ${1:+--reset} "Data Source=127.0.0.1,1433;Initial Catalog=master;User ID=sa;Password=syamdb;Pooling=false" syamdb "$ROOT"/database/*.sql
  fi
}

stop() {
  if [ -f "$DATA/standin.pid" ]; then kill "$(cat "$DATA/standin.pid")" 2>/dev/null || true; rm -f "$DATA/standin.pid"; fi
  if [ -f "$DATA/mariadb.pid" ]; then kill "$(cat "$DATA/mariadb.pid")" 2>/dev/null || true
    for i in $(seq 1 40); do port_open $MPORT || break; sleep 0.5; done; fi
}

exec 9>"$DATA/db.lock"; flock 9   # one start at a time (the database is made once)
case "$1" in
  start) start_mariadb; build_standin; start_standin; load_schema ;;
  reset) start_mariadb; build_standin; start_standin; load_schema reset ;;   # drops syamdb and loads database/*.sql again
  mariadb) start_mariadb ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop|reset"; exit 2 ;;
esac
