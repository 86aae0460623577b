#!/usr/bin/env python3
"""Stand-in for the printer maker's product-update web service, on 127.0.0.1.

  GET /updates?ids=100,2101   the catalogue's entry for each id it holds, as
                              <updates><update id= name= product= type= version= uri= regex=>
                              <change>text</change>...</update>...</updates>
                              (no uri for an entry without a file)
  GET /files/<name>           a file of the folder files/ beside this script

The catalogue is catalogue.xml beside this script. The port is the one of the app setting
ProductUpdateURL in App.config, unless --port is given.
Start: python3 stubs/UpdateServer/update_server.py
"""
import argparse
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
FILES = os.path.join(HERE, "files")


def configured_port(config):
    for add in ET.parse(config).getroot().iter("add"):
        if add.get("key") == "ProductUpdateURL":
            return urlparse(add.get("value")).port
    sys.exit("no ProductUpdateURL in " + config)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path == "/updates":
            self.updates(parse_qs(url.query).get("ids", [""])[0])
        elif url.path.startswith("/files/") and os.path.basename(url.path) in os.listdir(FILES):
            with open(os.path.join(FILES, os.path.basename(url.path)), "rb") as f:
                self.reply(f.read(), "application/octet-stream")
        else:
            self.send_error(404)

    def updates(self, ids):
        wanted = {i.strip() for i in ids.split(",") if i.strip()}
        answer = ET.Element("updates")
        for product in ET.parse(os.path.join(HERE, "catalogue.xml")).getroot():
            if product.get("id") in wanted:
                update = ET.SubElement(answer, "update", {k: v for k, v in product.attrib.items() if k != "file"})
                if product.get("file"):
                    update.set("uri", "http://%s/files/%s" % (self.headers["Host"], product.get("file")))
                update.extend(product.findall("change"))
        self.reply(ET.tostring(answer, encoding="utf-8"), "text/xml; charset=utf-8")

    def reply(self, body, kind):
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, form, *args):
        sys.stderr.write("update server: " + form % args + "\n")


if __name__ == "__main__":
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int)
    options = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", options.port or configured_port(os.path.join(HERE, "..", "..", "App.config"))), Handler)
    print("update server on http://127.0.0.1:%d/" % server.server_port, flush=True)
    server.serve_forever()
