#!/usr/bin/env python3
"""Stand-in for the program vendor's web services, on 127.0.0.1 only.

- POST /Master/TurkiyePlatformu/SiparisGoster: the update check; answers {"surum": LATEST}.
- POST /v2/yardim/smsgonder.php, /v2/yardim/smson.php: site registration, which issues the trial
  licence; a licence service, so it always refuses.
- POST /v2/yardim/lisans.php: licence renewal; always refuses.
Every other path answers 404.

Usage: server.py [--port N] [--latest VERSION]
"""
import argparse, json
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

REFUSED = {"sonuc": False, "mesaj": "Lisans sunucusuna ulaşılamıyor: bu kurulumda lisans verilmez."}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        path = "/" + self.path.split("?")[0].lstrip("/")
        if path == "/Master/TurkiyePlatformu/SiparisGoster":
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
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.latest = args.latest
    print("ready", flush=True)
    server.serve_forever()
