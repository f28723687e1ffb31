#!/usr/bin/env bash
# Installs and starts dovecot (POP3 only) on 127.0.0.1:1110 for the POP3 tests.
# User mailtest / mailtest (USER/PASS and APOP); its Maildir /var/mail-test/mailtest/Maildir,
# where the tests drop messages the way a delivery agent would.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
command -v dovecot >/dev/null 2>&1 || { apt-get update; apt-get install -y dovecot-pop3d; }
id mailtest >/dev/null 2>&1 || useradd -M -s /usr/sbin/nologin mailtest
mkdir -p /etc/dovecot-test /var/mail-test/mailtest/Maildir/{new,cur,tmp}
chown -R mailtest:mailtest /var/mail-test/mailtest
chmod -R 0777 /var/mail-test/mailtest/Maildir
echo 'mailtest:{PLAIN}mailtest' > /etc/dovecot-test/users
cat > /etc/dovecot-test/dovecot.conf <<'CONF'
protocols = pop3
listen = 127.0.0.1
base_dir = /run/dovecot-test
log_path = /tmp/dovecot-test.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain apop
passdb {
  driver = passwd-file
  args = scheme=PLAIN /etc/dovecot-test/users
}
userdb {
  driver = static
  args = uid=mailtest gid=mailtest home=/var/mail-test/%u
}
mail_location = maildir:~/Maildir
pop3_uidl_format = %08Xu%08Xv
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = 1110
  }
  inet_listener pop3s {
    port = 0
  }
}
service imap-login {
  inet_listener imap {
    port = 0
  }
  inet_listener imaps {
    port = 0
  }
}
CONF
(exec 3<>/dev/tcp/127.0.0.1/1110) 2>/dev/null && exit 0   # already running
dovecot -c /etc/dovecot-test/dovecot.conf
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/1110) 2>/dev/null && exit 0; sleep 0.1; done
echo "dovecot did not start" >&2; cat /tmp/dovecot-test.log >&2 || true; exit 1
