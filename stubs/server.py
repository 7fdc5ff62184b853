# Stand-in for the program's server (downloads.example and verifier-updates.example), which
# can't be had here: serves the files under a folder, stubs/www unless named, as FOLDER/HOST/PATH,
# 404 for what it lacks, on 127.0.0.1 only. The program reaches it as its HTTP proxy
# (http_proxy=http://127.0.0.1:PORT), so the addresses in the code stay as they are.
# Usage: python3 stubs/server.py PORT [FOLDER]
import http.server
import os
import sys
import urllib.parse

root = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        path = os.path.join(root, host, url.path.lstrip("/"))
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as served:
            data = served.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
