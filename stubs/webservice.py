#!/usr/bin/env python3
# STAND-IN: the AJCC and SEER web services, which can't be reached from here. A small HTTP server
# on 127.0.0.1 that serves the schemas kept as JSON files in data/ajcc and data/seer beside it,
# in the form of the program's own data contracts:
#   GET /ajcc/schemas/<web id>                      an AJCC schema (404 when there is none)
#   GET /seer/schemas                               the IDs of the EOD schemas
#   GET /seer/schemas/<id>                          an EOD schema with its SSDI tables (404 when none)
#   GET /seer/lookup?site=<s>&hist=<h>&disc=<d>     the ID of the EOD schema whose definition holds
#                                                   that site and histology (and discriminator, when
#                                                   one is given); 404 when none does
# Usage: python3 stubs/webservice.py [port]   (the port of the program's App.config, 8642)
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlparse

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")


def schema_file(service, schema_id):
    path = os.path.join(DATA, service, schema_id + ".json")
    return path if "/" not in schema_id and os.path.isfile(path) else None


def eod_ids():
    return sorted(name[:-5] for name in os.listdir(os.path.join(DATA, "seer")) if name.endswith(".json"))


def eod_lookup(site, hist, disc):
    for schema_id in eod_ids():
        with open(schema_file("seer", schema_id), encoding="utf-8") as f:
            schema = json.load(f)
        for grouping in schema["Definition"]:
            if site in grouping["siteCodes"] and hist in grouping["histologyCodes"] and \
                    (not disc or disc in grouping["discriminator"]):
                return schema_id
    return None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        parts = [unquote(p) for p in url.path.strip("/").split("/")]
        body = None
        if len(parts) == 3 and parts[0] in ("ajcc", "seer") and parts[1] == "schemas":
            path = schema_file(parts[0], parts[2])
            if path:
                with open(path, "rb") as f:
                    body = f.read()
        elif parts == ["seer", "schemas"]:
            body = json.dumps(eod_ids()).encode()
        elif parts == ["seer", "lookup"]:
            query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
            found = eod_lookup(query.get("site", ""), query.get("hist", ""), query.get("disc", ""))
            if found:
                body = json.dumps(found).encode()
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8642
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
