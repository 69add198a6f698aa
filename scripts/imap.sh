#!/bin/bash
# Starts/stops the IMAP server that SymeRex (part 030) reads: Debian's dovecot-imapd on 127.0.0.1:${IMAP_PORT:-1143},
# config and mail under .data/dovecot/. One mailbox: user "helpdesk", password "helpdesk"; its inbox is the Maildir
# .data/dovecot/mail/helpdesk (a message file put into its new/ folder is an unseen mail).
# Usage: scripts/imap.sh start|stop   (install: apt-get install dovecot-imapd)
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
data=$top/.data/dovecot; port=${IMAP_PORT:-1143}
case "$1" in
start)
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && [ -f "$data/run/master.pid" ] && { echo "IMAP on 127.0.0.1:$port"; exit 0; }
    mkdir -p "$data/run" "$data/mail/helpdesk/new" "$data/mail/helpdesk/cur" "$data/mail/helpdesk/tmp"
    chown -R mail:mail "$data/mail"; chmod -R 0777 "$data/mail"
    echo "helpdesk:{PLAIN}helpdesk:8:8::$data/mail/helpdesk" > "$data/users"
    cat > "$data/dovecot.conf" <<CONF
protocols = imap
listen = 127.0.0.1
base_dir = $data/run
state_dir = $data/run
log_path = $data/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
default_internal_user = dovecot
default_login_user = dovenull
first_valid_uid = 8
mail_location = maildir:$data/mail/%u
passdb {
  driver = passwd-file
  args = scheme=PLAIN $data/users
}
userdb {
  driver = passwd-file
  args = $data/users
}
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = $port
  }
  inet_listener imaps {
    port = 0
  }
}
service anvil {
  chroot =
}
CONF
    dovecot -c "$data/dovecot.conf" stop 2>/dev/null || true
    dovecot -c "$data/dovecot.conf" </dev/null >>"$data/dovecot.log" 2>&1   # the daemon keeps none of the caller's pipes
    for i in $(seq 1 20); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && { echo "IMAP on 127.0.0.1:$port"; exit 0; }; sleep 0.5; done
    echo "dovecot did not start (see $data/dovecot.log)" >&2; exit 1 ;;
stop)
    [ -f "$data/dovecot.conf" ] && dovecot -c "$data/dovecot.conf" stop 2>/dev/null || true ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
