#!/usr/bin/env python3
"""Stand-in for the picture server that the slideshow downloads from.

Serves one folder on 127.0.0.1: a request whose path ends in latest_images_win.php gets the
folder's file names, one a line; any other request gets the file of that name, or 404. The
program reaches it as an HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the request line
carries the absolute URL and the file name is taken from the URL's path.

Usage: picture_server.py PORT [FOLDER]   (FOLDER defaults to stubs/pictures)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit

FOLDER = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "pictures")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        name = os.path.basename(unquote(urlsplit(self.path).path))
        if name.endswith("latest_images_win.php"):
            body = "\n".join(sorted(os.listdir(FOLDER))).encode()
        elif name and os.path.isfile(os.path.join(FOLDER, name)):
            with open(os.path.join(FOLDER, name), "rb") as f:
                body = f.read()
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
