#!/usr/bin/env python3
"""Stand-in for the update web site: an HTTP proxy on 127.0.0.1 that answers the request for
/downloads/latest_version.txt with the version text given as the first argument, and 404 for
anything else. The program reaches it through http_proxy. Usage: update_server.py VERSION [PORT]"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

VERSION = sys.argv[1].encode()
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8765


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.endswith("/downloads/latest_version.txt"):
            self.send_response(200)
            self.send_header("Content-Type", "text/plain")
            self.send_header("Content-Length", str(len(VERSION)))
            self.end_headers()
            self.wfile.write(VERSION)
        else:
            self.send_error(404)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
