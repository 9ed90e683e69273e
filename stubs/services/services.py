#!/usr/bin/env python3
# Stand-in for the vendor's online services (status record, live licence status, update check)
# and the SMS provider's credit service, which can't be had here. One small HTTP server on
# 127.0.0.1, answering the requests ncSystem.Gen (ncSystem/src/Gen.Net.cs) sends:
#   GET /ping                              the internet check: answers "OK"
#   GET /status                            the status record, one Gen.mystats slot a line:
#                                          slot 2 the FTP address of this machine, 6/7 its user/password
#   GET /livestatus?id=<prefix>            the live licence status: always refused
#   GET /update?product=&version=&key=     the newest version: the one asked about (never newer)
#   GET /smscredits?user=&password=        the balance of the account in sms-accounts.json,
#                                          or a refusal (no number) for wrong credentials
# Started by scripts/services.sh with the FTP server's address, user and password.
import argparse, json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
args = None


class Handler(BaseHTTPRequestHandler):
    def answer(self, text):
        body = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if url.path == "/ping":
            self.answer("OK")
        elif url.path == "/status":
            stats = [""] * 8
            stats[2], stats[6], stats[7] = args.ftp, args.ftp_user, args.ftp_password
            self.answer("\n".join(stats))
        elif url.path == "/livestatus":
            self.answer("Licence " + q.get("id", "") + " is not live on this service")
        elif url.path == "/update":
            self.answer(q.get("version", "0"))
        elif url.path == "/smscredits":
            with open(os.path.join(HERE, "sms-accounts.json")) as f:
                acc = json.load(f).get(q.get("user", ""))
            if acc is None or acc["password"] != q.get("password"):
                self.answer("Invalid username or password")
            else:
                self.answer(str(acc["balance"]))
        else:
            self.send_error(404)

    def log_message(self, fmt, *a):
        sys.stderr.write("services: " + (fmt % a) + "\n")


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8089)
    p.add_argument("--ftp", default="ftp://127.0.0.1:2121/")
    p.add_argument("--ftp-user", default="collegepro")
    p.add_argument("--ftp-password", default="doe-files")
    args = p.parse_args()
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
