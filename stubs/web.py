#!/usr/bin/env python3
# Stand-in for the outside web services the program calls: the external IP
# service (answers with the caller's own address) and the release host's
# sversion.ini (served from the file of that name beside this script).
import http.server, os, sys

HERE = os.path.dirname(os.path.abspath(__file__))

class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.endswith('/sversion.ini'):
            with open(os.path.join(HERE, 'sversion.ini'), 'rb') as f:
                body = f.read()
        else:
            body = self.client_address[0].encode()
        self.send_response(200)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
