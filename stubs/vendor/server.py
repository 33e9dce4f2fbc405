#!/usr/bin/env python3
"""Stand-in for the program vendor's web services, on 127.0.0.1 only.

- POST /Master/TurkiyePlatformu/SiparisGoster: the update check; answers {"surum": LATEST}.
- POST /v2/yardim/smsgonder.php, /v2/yardim/smson.php: site registration, which issues the trial
  licence; a licence service, so it always refuses.
- POST /v2/yardim/lisans.php: licence renewal; always refuses.
- POST /v2/yardim/smsbildirim.php: the SMS gateway (numaralar = comma-separated numbers, mesaj);
  each request is kept as one JSON line in the SMS log and answered with the count sent.
Every other path answers 404.

Usage: server.py [--port N] [--latest VERSION] [--sms-log FILE]
"""
import argparse, json
from urllib.parse import parse_qs
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

REFUSED = {"sonuc": False, "mesaj": "Lisans sunucusuna ulaşılamıyor: bu kurulumda lisans verilmez."}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        path = "/" + self.path.split("?")[0].lstrip("/")
        if path == "/v2/yardim/smsbildirim.php":
            form = {k: v[0] for k, v in parse_qs(body).items()}
            numbers = [n for n in form.get("numaralar", "").split(",") if n.strip()]
            with open(self.server.sms_log, "a", encoding="utf-8") as log:
                log.write(json.dumps(form, ensure_ascii=False) + "\n")
            self.answer(200, {"sonuc": bool(numbers), "mesaj": f"{len(numbers)} numaraya SMS gönderildi."})
        elif path == "/Master/TurkiyePlatformu/SiparisGoster":
            self.answer(200, {"surum": self.server.latest})
        elif path in ("/v2/yardim/smsgonder.php", "/v2/yardim/smson.php", "/v2/yardim/lisans.php"):
            self.answer(200, REFUSED)
        else:
            self.answer(404, {"sonuc": False, "mesaj": "bulunamadı"})

    def answer(self, code, body):
        data = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--latest", default="2.204")
    parser.add_argument("--sms-log", default="sms-gelen.log")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.latest = args.latest
    server.sms_log = args.sms_log
    print("ready", flush=True)
    server.serve_forever()
