#!/usr/bin/env python3
"""Stand-in for the program's HTTP servers, used as HTTP proxy (http_proxy=http://127.0.0.1:18080):
www.google.com (connection test), www.updateserver.example (update.xml),
updates.example (pliki.xml and the update zips).
Serves ROOT/<host>/<path> ("/" = index.html) from the first root given that holds it; else 404.
A file under a wolno/ folder comes in 12 parts a second apart, as over a slow link.
Usage: serwer_http.py ROOT [ROOT...]"""
import os, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, unquote

ROOTS = sys.argv[1:] or [os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")]

class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def find(self):
        u = urlsplit(self.path)
        host = (u.hostname or self.headers.get("Host", "")).split(":")[0].lower()
        path = unquote(u.path or "/")
        if path.endswith("/"):
            path += "index.html"
        for root in ROOTS:
            f = os.path.normpath(os.path.join(root, host, path.lstrip("/")))
            if f.startswith(os.path.normpath(os.path.join(root, host)) + os.sep) and os.path.isfile(f):
                return f

    def do_GET(self, body=True):
        f = self.find()
        data = open(f, "rb").read() if f else b"not found\n"
        self.send_response(200 if f else 404)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if body and f and "/wolno/" in self.path:
            n = len(data) // 12 + 1
            for i in range(0, len(data), n):
                self.wfile.write(data[i:i + n])
                time.sleep(1)
        elif body:
            self.wfile.write(data)

    def do_HEAD(self):
        self.do_GET(False)

ThreadingHTTPServer(("127.0.0.1", 18080), Handler).serve_forever()
