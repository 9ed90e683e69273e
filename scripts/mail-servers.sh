#!/usr/bin/env bash
# Configures and (re)starts the local mail servers CollegePRO's mail jobs use, on 127.0.0.1 only:
#   Postfix  port 587: STARTTLS required, then AUTH (PLAIN, LOGIN) for the accounts below;
#            port 25:  STARTTLS offered, no AUTH.
#            Nothing is relayed: college@, sms@ and student@localhost go to those users' mailboxes,
#            any other address (a student's, whatever its domain) to the mailbox of user student.
#   Dovecot  port 110: POP3 without TLS, plain login, over the same mailboxes; it also checks the
#            passwords for Postfix's AUTH.
# Accounts, user/password (system users with a maildir, /home/<user>/Maildir):
#   college/college  the account the shipped CollegeDetails row names (host 127.0.0.1, port 587,
#                    From college@localhost); its inbox is what frmInbox reads
#   sms/sms          the mailbox behind the SMS gateway address sms@localhost
#   student/student  where mail to students ends up
# Delivered mail can be read back over POP3 or from /home/<user>/Maildir/new. The TLS certificate is
# a self-signed one for localhost made here with openssl. This script owns /etc/postfix/main.cf and
# master.cf (written anew each run) and /etc/collegepro-mail; logs go to /var/log/collegepro-*.log.
# Needs root and Debian's postfix, dovecot-pop3d and openssl; installs nothing. Safe to run again:
# it stops the servers and starts them anew.
set -euo pipefail
CONF=/etc/collegepro-mail
ACCOUNTS="college sms student"
LOG=/var/log

for cmd in /usr/sbin/postfix /usr/sbin/postconf /usr/sbin/dovecot /usr/bin/openssl; do
  [ -x $cmd ] || { echo "mail-servers.sh: $cmd is missing (apt-get install postfix dovecot-pop3d openssl)" >&2; exit 1; }
done
[ "$(id -u)" = 0 ] || { echo "mail-servers.sh: must run as root" >&2; exit 1; }

mkdir -p $CONF
: >$CONF/users.new
for u in $ACCOUNTS; do
  id -u $u >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin $u
  home=$(getent passwd $u | cut -d: -f6)
  mkdir -p "$home/Maildir/new" "$home/Maildir/cur" "$home/Maildir/tmp"
  chown -R $u: "$home/Maildir"
  echo "$u:{PLAIN}$u:$(id -u $u):$(id -g $u)::$home" >>$CONF/users.new
done
mv $CONF/users.new $CONF/users
chown root:dovecot $CONF/users && chmod 640 $CONF/users

if [ ! -s $CONF/cert.pem ] || [ ! -s $CONF/key.pem ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" \
    -keyout $CONF/key.pem -out $CONF/cert.pem 2>/dev/null
fi
chmod 600 $CONF/key.pem

# Every recipient is rewritten to one of the three mailboxes; none is relayed.
cat >$CONF/recipients <<EOF
/^(college|sms|student)@localhost\$/ \${1}@localhost
/./ student@localhost
EOF

cat >/etc/postfix/main.cf <<EOF
compatibility_level = 3.6
myhostname = localhost
mydomain = localhost
myorigin = localhost
mydestination = localhost
inet_interfaces = 127.0.0.1
inet_protocols = ipv4
mynetworks = 127.0.0.0/8
relayhost =
alias_maps =
alias_database =
virtual_alias_maps = regexp:$CONF/recipients
home_mailbox = Maildir/
mailbox_size_limit = 0
message_size_limit = 52428800
biff = no
local_header_rewrite_clients =
maillog_file = $LOG/collegepro-postfix.log
smtpd_tls_cert_file = $CONF/cert.pem
smtpd_tls_key_file = $CONF/key.pem
smtpd_tls_security_level = may
smtpd_sasl_type = dovecot
smtpd_sasl_path = private/auth
smtpd_relay_restrictions = permit_mynetworks permit_sasl_authenticated reject_unauth_destination
EOF

cat >/etc/postfix/master.cf <<EOF
smtp       inet  n - n - - smtpd
submission inet  n - n - - smtpd
  -o syslog_name=postfix/submission
  -o smtpd_tls_security_level=encrypt
  -o smtpd_sasl_auth_enable=yes
  -o smtpd_tls_auth_only=yes
pickup     unix  n - n 60 1 pickup
cleanup    unix  n - n - 0 cleanup
qmgr       unix  n - n 300 1 qmgr
tlsmgr     unix  - - n 1000? 1 tlsmgr
rewrite    unix  - - n - - trivial-rewrite
bounce     unix  - - n - 0 bounce
defer      unix  - - n - 0 bounce
trace      unix  - - n - 0 bounce
verify     unix  - - n - 1 verify
flush      unix  n - n 1000? 0 flush
proxymap   unix  - - n - - proxymap
proxywrite unix  - - n - 1 proxymap
smtp       unix  - - n - - smtp
relay      unix  - - n - - smtp
showq      unix  n - n - - showq
error      unix  - - n - - error
retry      unix  - - n - - error
discard    unix  - - n - - discard
local      unix  - n n - - local
virtual    unix  - n n - - virtual
lmtp       unix  - - n - - lmtp
anvil      unix  - - n - 1 anvil
scache     unix  - - n - 1 scache
postlog    unix-dgram n - n - 1 postlogd
EOF

cat >$CONF/dovecot.conf <<EOF
protocols = pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
pop3_uidl_format = %08Xu%08Xv
log_path = $LOG/collegepro-dovecot.log
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%n $CONF/users
}
userdb {
  driver = passwd-file
  args = username_format=%n $CONF/users
}
service auth {
  unix_listener /var/spool/postfix/private/auth {
    mode = 0660
    user = postfix
    group = postfix
  }
}
EOF

# Stop what an earlier run started, then start: Dovecot first, as Postfix asks it about passwords.
/usr/sbin/postfix stop >/dev/null 2>&1 || true
/usr/sbin/dovecot -c $CONF/dovecot.conf stop >/dev/null 2>&1 || true
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
for i in $(seq 50); do up 25 || up 587 || up 110 || break; sleep 0.2; done
/usr/sbin/dovecot -c $CONF/dovecot.conf
/usr/sbin/postfix check
/usr/sbin/postfix start >/dev/null 2>&1

for i in $(seq 50); do up 25 && up 587 && up 110 && exit 0; sleep 0.2; done
echo "mail-servers.sh: SMTP (25, 587) or POP3 (110) did not start; see $LOG/collegepro-postfix.log and $LOG/collegepro-dovecot.log" >&2
exit 1
