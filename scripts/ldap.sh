#!/bin/bash
# Starts/stops the Active Directory stand-in: Debian's slapd on 127.0.0.1:${LDAP_PORT:-3890}, config and data under
# .data/ldap/, with the AD attributes the program reads (scripts/ldap/ad.schema) and the test users and groups of
# scripts/ldap/users.ldif (domain sitemanager.local = dc=sitemanager,dc=local; anonymous read, as the code binds;
# the directory administrator cn=admin,dc=sitemanager,dc=local, password syamdb, may write, as the AD locations upload does).
# The data is loaded again when the LDIF or schema changed.   Usage: scripts/ldap.sh start|stop
# (install: apt-get install slapd ldap-utils)
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
data=$top/.data/ldap; port=${LDAP_PORT:-3890}; src=$top/scripts/ldap
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
stop() {
    [ -f "$data/slapd.pid" ] && kill "$(cat "$data/slapd.pid")" 2>/dev/null || true
    for i in $(seq 1 20); do port_open || break; sleep 0.25; done
    rm -f "$data/slapd.pid"
}
case "$1" in
start)
    mkdir -p "$data/db"
    cat > "$data/slapd.conf.new" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $src/ad.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $data/slapd.pid
database mdb
suffix "dc=sitemanager,dc=local"
rootdn "cn=admin,dc=sitemanager,dc=local"
rootpw syamdb
directory $data/db
index objectClass,sAMAccountName,mail eq
access to * by * read
CONF
    cmp -s "$data/slapd.conf.new" "$data/slapd.conf" || stop   # a changed config needs a new slapd
    mv "$data/slapd.conf.new" "$data/slapd.conf"
    if [ ! -f "$data/loaded" ] || [ "$src/users.ldif" -nt "$data/loaded" ] || [ "$src/ad.schema" -nt "$data/loaded" ]; then
        stop
        rm -f "$data/db/"*
        slapadd -q -f "$data/slapd.conf" -l "$src/users.ldif" > "$data/slapadd.log" 2>&1 || { cat "$data/slapadd.log" >&2; exit 1; }
        touch "$data/loaded"
    fi
    if ! port_open; then
        slapd -f "$data/slapd.conf" -h "ldap://127.0.0.1:$port/" 9>&- </dev/null >>"$data/slapd.log" 2>&1
        for i in $(seq 1 40); do port_open && break; sleep 0.25; done
    fi
    port_open || { echo "slapd did not start (try: slapd -d 1 -f $data/slapd.conf)" >&2; exit 1; }
    echo "LDAP on 127.0.0.1:$port" ;;
stop) stop ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
