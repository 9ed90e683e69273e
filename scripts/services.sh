#!/usr/bin/env bash
# Starts, in the background, the HTTP stand-in for the vendor's online services and the SMS credit
# service (stubs/services/services.py, port 8089) and Debian's pyftpdlib FTP server (port 2121)
# serving stubs/services/ftp, both on 127.0.0.1 only. A server that already answers is left as it is.
# Needs python3-pyftpdlib. The FTP address, user and password are the ones the status record gives.
set -euo pipefail
cd "$(dirname "$0")/.."
HTTP_PORT=8089 FTP_PORT=2121 FTP_USER=collegepro FTP_PASSWORD=doe-files
LOG=${TMPDIR:-/tmp}
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! up $HTTP_PORT; then
  setsid nohup /usr/bin/python3 stubs/services/services.py --port $HTTP_PORT \
    --ftp "ftp://127.0.0.1:$FTP_PORT/" --ftp-user $FTP_USER --ftp-password $FTP_PASSWORD \
    >"$LOG/collegepro-services.log" 2>&1 </dev/null &
fi
if ! up $FTP_PORT; then
  setsid nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p $FTP_PORT -d stubs/services/ftp \
    -u $FTP_USER -P $FTP_PASSWORD >"$LOG/collegepro-ftp.log" 2>&1 </dev/null &
fi
for i in $(seq 50); do up $HTTP_PORT && up $FTP_PORT && exit 0; sleep 0.2; done
echo "services.sh: the stand-in (port $HTTP_PORT) or the FTP server (port $FTP_PORT) did not start; see $LOG/collegepro-*.log" >&2
exit 1
