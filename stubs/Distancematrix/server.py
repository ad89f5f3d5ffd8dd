# Stand-in for the Distance Matrix web service: GET ...?origins=&destinations=&key= on 127.0.0.1.
# Straight-line distance between the places in orte.csv, travel time at a fixed speed.
# Usage: python3 server.py <port> <api key>
import json
import math
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8735
API_KEY = sys.argv[2] if len(sys.argv) > 2 else "dm-ixnelia-test"
SPEED_KMH = 80.0

ORTE = {}
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "orte.csv"), encoding="utf-8") as f:
    for line in f:
        name, lat, lon = line.strip().split(";")
        ORTE[name.lower()] = (name, float(lat), float(lon))


def km(a, b):
    lat1, lon1, lat2, lon2 = map(math.radians, (a[1], a[2], b[1], b[2]))
    h = math.sin((lat2 - lat1) / 2) ** 2 + math.cos(lat1) * math.cos(lat2) * math.sin((lon2 - lon1) / 2) ** 2
    return 2 * 6371.0 * math.asin(math.sqrt(h))


def distance_text(meters):
    if meters < 1000:
        return "%d m" % meters
    return ("%.1f km" % (meters / 1000.0)) if meters < 100000 else ("%d km" % round(meters / 1000.0))


def duration_text(seconds):
    minutes = max(1, round(seconds / 60.0))
    hours, minutes = divmod(minutes, 60)
    parts = []
    if hours:
        parts.append("%d hour%s" % (hours, "" if hours == 1 else "s"))
    if minutes or not hours:
        parts.append("%d min%s" % (minutes, "" if minutes == 1 else "s"))
    return " ".join(parts)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        q = parse_qs(urlparse(self.path).query)
        origins = q.get("origins", [""])[0].split("|")
        destinations = q.get("destinations", [""])[0].split("|")
        if q.get("key", [""])[0] != API_KEY:
            body = {"destination_addresses": [], "origin_addresses": [], "rows": [],
                    "error_message": "The provided API key is invalid.", "status": "REQUEST_DENIED"}
        else:
            rows = []
            for o in origins:
                elements = []
                for d in destinations:
                    a, b = ORTE.get(o.strip().lower()), ORTE.get(d.strip().lower())
                    if a is None or b is None:
                        elements.append({"status": "NOT_FOUND"})
                        continue
                    meters = round(km(a, b) * 1000)
                    seconds = round(meters / (SPEED_KMH / 3.6))
                    elements.append({"distance": {"text": distance_text(meters), "value": meters},
                                     "duration": {"text": duration_text(seconds), "value": seconds},
                                     "status": "OK"})
                rows.append({"elements": elements})
            body = {"destination_addresses": [ORTE[d.strip().lower()][0] + ", Deutschland" if d.strip().lower() in ORTE else "" for d in destinations],
                    "origin_addresses": [ORTE[o.strip().lower()][0] + ", Deutschland" if o.strip().lower() in ORTE else "" for o in origins],
                    "rows": rows, "status": "OK"}
        data = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=UTF-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
