#!/usr/bin/python3
# Stand-in for the update server that update_checker asks
# (http://updates.example/updateserver/?version=..&lang=..&portable=..).
# It answers every GET with the XML that update_checker reads; an update is available when the
# version asked about is older than the latest version given here.
# The program reaches it through the http_proxy environment variable, which WebClient honours:
#   /usr/bin/python3 stubs/update_server.py 1.0.0.0 8089 &
#   http_proxy=http://127.0.0.1:8089/ mono src/bin/Debug/EasyFeedEditor.exe
# Arguments: latest version, port (0 or none: a free one). The port is printed on the first line.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs
from xml.sax.saxutils import escape

latest = sys.argv[1] if len(sys.argv) > 1 else "1.0.0.0"
port = int(sys.argv[2]) if len(sys.argv) > 2 else 0


def parts(version):
	return [int(p) for p in version.split(".") if p.isdigit()]


class handler(BaseHTTPRequestHandler):
	def do_GET(self):
		query = parse_qs(urlparse(self.path).query)
		asked = query.get("version", ["0"])[0]
		available = parts(asked) < parts(latest)
		body = ("<update><available>%s</available><url>%s</url><changes>%s</changes>"
			"<headline>%s</headline></update>") % (
			"true" if available else "false",
			escape("http://updates.example/download/" + latest),
			escape("Version " + latest + " (asked: " + asked + ", lang " + query.get("lang", [""])[0]
				+ ", portable " + query.get("portable", [""])[0] + ")"),
			escape("Version " + latest))
		data = body.encode("utf-8")
		self.send_response(200)
		self.send_header("Content-Type", "text/xml; charset=utf-8")
		self.send_header("Content-Length", str(len(data)))
		self.end_headers()
		self.wfile.write(data)

	def log_message(self, format, *args):
		sys.stderr.write("%s\n" % self.path)


server = HTTPServer(("127.0.0.1", port), handler)
print(server.server_address[1], flush=True)
server.serve_forever()
