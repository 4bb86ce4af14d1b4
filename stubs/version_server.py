#!/usr/bin/env python3
"""Stand-in for the web server that serves the version file: HTTP on 127.0.0.1:8080.
The program reaches it as its HTTP proxy (stubs/lan sets http_proxy), so a GET of any
URL whose path ends in /version.xml gets stubs/version.xml; anything else is a 404."""
import http.server
import os
import urllib.parse

VERSION_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if not urllib.parse.urlsplit(self.path).path.endswith("/version.xml"):
            self.send_error(404)
            return
        with open(VERSION_FILE, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", 8080), Handler).serve_forever()
