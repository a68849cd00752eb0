#!/usr/bin/env python3
"""Stand-in for the maker's update service (not the project's code), for the client
src/UpdateTaxLord/UpdateService.cs. It serves on 127.0.0.1, at the port of App.config's
UpdateServiceUrl (8765 unless given as the first argument), and logs each request on stderr:
  /GetIPUrl                           the address of the update page below
  /update.html                        that page
  /CheckVersion?url=<u>&version=<v>   "<latest version>|<download url>", from those arguments
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


class UpdateHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        parts = urlsplit(self.path)
        args = {k: v[0] for k, v in parse_qs(parts.query).items()}
        if parts.path == '/GetIPUrl':
            self.answer('text/plain', 'http://%s:%d/update.html' % self.server.server_address)
        elif parts.path == '/update.html':
            self.answer('text/html', '<html><body></body></html>')
        elif parts.path == '/CheckVersion' and 'url' in args and 'version' in args:
            self.answer('text/plain', '%s|%s' % (args['version'], args['url']))
        else:
            self.send_error(404)

    def answer(self, content_type, text):
        body = text.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', content_type + '; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    HTTPServer(('127.0.0.1', port), UpdateHandler).serve_forever()
