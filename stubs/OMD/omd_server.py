# Stand-in for the Open Masterdata (OMD) web service of a supplier: OAuth2 token, product data by supplierPid, picture and document files.
import json, os, secrets, sys, time, base64
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

ORDNER = os.path.dirname(os.path.abspath(__file__))
ABSCHNITTE = ["basic", "additional", "prices", "descriptions", "logistics", "sparepartlists", "pictures", "documents"]
TYPEN = {".png": "image/png", ".jpg": "image/jpeg", ".pdf": "application/pdf"}
TOKENS = {}

with open(os.path.join(ORDNER, "clients.json"), encoding="utf-8") as f:
    CLIENTS = json.load(f)


class OMD(BaseHTTPRequestHandler):
    def antwort(self, status, daten, typ="application/json"):
        body = daten if isinstance(daten, bytes) else json.dumps(daten, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", typ)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        if not self.path.rstrip("/").endswith("/token"):
            return self.antwort(404, {"error": "not_found"})
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()).items()}
        auth = self.headers.get("Authorization", "")
        if auth.startswith("Basic "):
            form["client_id"], _, form["client_secret"] = base64.b64decode(auth[6:]).decode().partition(":")
        client = CLIENTS.get(form.get("client_id", ""))
        if not client or client["client_secret"] != form.get("client_secret"):
            return self.antwort(401, {"error": "invalid_client"})
        grant = form.get("grant_type", "")
        if grant not in client["grant_types"]:
            return self.antwort(400, {"error": "unsupported_grant_type"})
        if grant == "password" and client["users"].get(form.get("username", "")) != form.get("password"):
            return self.antwort(400, {"error": "invalid_grant"})
        token = secrets.token_hex(20)
        TOKENS[token] = (time.time() + 3600, form.get("scope", ""))
        self.antwort(200, {"access_token": token, "token_type": "bearer", "expires_in": 3600, "scope": form.get("scope", "")})

    def do_GET(self):
        adresse = urlparse(self.path)
        teile = adresse.path.rstrip("/").split("/")
        if len(teile) >= 2 and teile[-2] == "dateien":
            datei = os.path.join(ORDNER, "dateien", os.path.basename(teile[-1]))
            if not os.path.isfile(datei):
                return self.antwort(404, {"error": "not_found"})
            with open(datei, "rb") as f:
                return self.antwort(200, f.read(), TYPEN.get(os.path.splitext(datei)[1].lower(), "application/octet-stream"))
        if not adresse.path.rstrip("/").endswith("/products/bysupplierpid"):
            return self.antwort(404, {"error": "not_found"})
        auth = self.headers.get("Authorization", "")
        gueltig = TOKENS.get(auth[7:]) if auth.startswith("Bearer ") else None
        if not gueltig or gueltig[0] < time.time():
            return self.antwort(401, {"error": "invalid_token"})
        frage = {k: v[0] for k, v in parse_qs(adresse.query).items()}
        datei = os.path.join(ORDNER, "artikel", os.path.basename(frage.get("supplierPid", "")) + ".json")
        if not frage.get("supplierPid") or not os.path.isfile(datei):
            return self.antwort(404, {"error": "product not found", "supplierPid": frage.get("supplierPid", "")})
        with open(datei, encoding="utf-8") as f:
            produkt = json.load(f)
        gewuenscht = frage.get("data", ",".join(ABSCHNITTE)).split(",")
        for abschnitt in ABSCHNITTE:
            if abschnitt not in gewuenscht:
                produkt.pop(abschnitt, None)
        if "prices" in produkt and not frage.get("customerNumber"):
            produkt["prices"].pop("netPrice", None)
        basis = "http://" + self.headers.get("Host", "127.0.0.1") + "/dateien/"
        for eintrag in produkt.get("pictures", []) + produkt.get("documents", []):
            datei = os.path.join(ORDNER, "dateien", eintrag["url"])
            eintrag["size"] = os.path.getsize(datei) if os.path.isfile(datei) else 0
            for feld in ("url", "urlThumbnail"):
                if feld in eintrag:
                    eintrag[feld] = basis + eintrag[feld]
        self.antwort(200, produkt)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8732), OMD).serve_forever()
