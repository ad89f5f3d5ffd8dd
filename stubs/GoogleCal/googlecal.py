# Stand-in for Google sign-in (OAuth2 authorization code, token endpoint) and the Google Calendar API v3 (events).
import argparse
import datetime
import json
import secrets
import threading
import urllib.parse
import urllib.request
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler

parser = argparse.ArgumentParser()
parser.add_argument("--port", type=int, default=8733)
parser.add_argument("--client", action="append", default=[], help="CLIENT_ID:CLIENT_SECRET")
parser.add_argument("--user", action="append", default=[], help="E-Mail eines Kontos")
args = parser.parse_args()

clients = dict(c.split(":", 1) for c in args.client)
users = set(u.lower() for u in args.user)
codes = {}          # code -> (client_id, user, redirect_uri)
refresh_tokens = {} # refresh token -> (client_id, user)
access_tokens = {}  # access token -> user
calendars = {}      # user -> {"seq": int, "events": {id: event}}
lock = threading.Lock()


def now():
    return datetime.datetime.now(datetime.timezone.utc).strftime("%Y-%m-%dT%H:%M:%S.%f")[:-3] + "Z"


def calendar(user):
    return calendars.setdefault(user, {"seq": 0, "events": {}})


def new_access_token(user):
    token = "ya29." + secrets.token_urlsafe(24)
    access_tokens[token] = user
    return token


class Handler(BaseHTTPRequestHandler):
    def log_message(self, *a):
        pass

    def answer(self, status, body=None, ctype="application/json"):
        data = b"" if body is None else (body if isinstance(body, bytes) else json.dumps(body).encode())
        self.send_response(status)
        if body is not None:
            self.send_header("Content-Type", ctype + "; charset=UTF-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def api_error(self, code, message, reason):
        self.answer(code, {"error": {"code": code, "message": message, "errors": [{"reason": reason, "message": message}]}})

    def body(self):
        n = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(n).decode("utf-8") if n else ""

    # --- sign-in ---------------------------------------------------------------
    def authorize(self, q):
        redirect = q.get("redirect_uri", "")
        host = urllib.parse.urlparse(redirect).hostname
        if host not in ("127.0.0.1", "localhost"):
            return self.answer(400, b"Error 400: redirect_uri_mismatch", "text/plain")
        params = {"state": q.get("state", "")}
        user = q.get("login_hint", "").lower()
        if q.get("client_id") not in clients:
            params["error"] = "invalid_client"
        elif q.get("response_type") != "code":
            params["error"] = "unsupported_response_type"
        elif user not in users:
            params["error"] = "access_denied"
        else:
            code = "4/" + secrets.token_urlsafe(24)
            with lock:
                codes[code] = (q["client_id"], user, redirect)
            params["code"] = code
            params["scope"] = q.get("scope", "")
        sep = "&" if "?" in redirect else "?"
        try:
            urllib.request.urlopen(redirect + sep + urllib.parse.urlencode(params), timeout=10).read()
        except Exception as ex:
            return self.answer(502, ("Weiterleitung an " + redirect + " fehlgeschlagen: " + str(ex)).encode(), "text/plain")
        text = "Anmeldung abgelehnt: " + params["error"] if "error" in params else "Anmeldung abgeschlossen"
        self.answer(200, ("<html><body>" + text + "</body></html>").encode(), "text/html")

    def token(self):
        f = dict(urllib.parse.parse_qsl(self.body()))
        client_id = f.get("client_id", "")
        if client_id not in clients or clients[client_id] != f.get("client_secret"):
            return self.answer(401, {"error": "invalid_client", "error_description": "The OAuth client was not found."})
        with lock:
            if f.get("grant_type") == "authorization_code":
                entry = codes.pop(f.get("code", ""), None)
                if not entry or entry[0] != client_id or entry[2] != f.get("redirect_uri"):
                    return self.answer(400, {"error": "invalid_grant", "error_description": "Malformed auth code."})
                user = entry[1]
                refresh = "1//" + secrets.token_urlsafe(24)
                refresh_tokens[refresh] = (client_id, user)
                return self.answer(200, {"access_token": new_access_token(user), "expires_in": 3599, "refresh_token": refresh,
                                         "scope": "https://www.googleapis.com/auth/calendar", "token_type": "Bearer"})
            if f.get("grant_type") == "refresh_token":
                entry = refresh_tokens.get(f.get("refresh_token", ""))
                if not entry or entry[0] != client_id:
                    return self.answer(400, {"error": "invalid_grant", "error_description": "Token has been expired or revoked."})
                return self.answer(200, {"access_token": new_access_token(entry[1]), "expires_in": 3599,
                                         "scope": "https://www.googleapis.com/auth/calendar", "token_type": "Bearer"})
        self.answer(400, {"error": "unsupported_grant_type"})

    # --- calendar --------------------------------------------------------------
    def route(self, method):
        url = urllib.parse.urlparse(self.path)
        q = dict(urllib.parse.parse_qsl(url.query))
        parts = [urllib.parse.unquote(p) for p in url.path.strip("/").split("/")]
        if method == "GET" and url.path == "/o/oauth2/v2/auth":
            return self.authorize(q)
        if method == "POST" and url.path == "/token":
            return self.token()
        if parts[:3] != ["calendar", "v3", "calendars"] or len(parts) < 5 or parts[4] != "events":
            return self.api_error(404, "Not Found", "notFound")
        auth = self.headers.get("Authorization", "")
        user = access_tokens.get(auth[7:]) if auth.startswith("Bearer ") else None
        if user is None:
            return self.api_error(401, "Request had invalid authentication credentials.", "authError")
        if parts[3] not in ("primary", user):
            return self.api_error(404, "Not Found", "notFound")
        with lock:
            cal = calendar(user)
            if len(parts) == 5:
                if method == "GET":
                    return self.list_events(cal, q, "/".join(parts[:5]))
                if method == "POST":
                    return self.write_event(cal, None, json.loads(self.body() or "{}"), "/".join(parts[:5]))
            elif len(parts) == 6:
                ev = cal["events"].get(parts[5])
                if ev is None:
                    return self.api_error(404, "Not Found", "notFound")
                if method == "GET":
                    return self.answer(200, ev)
                if ev["status"] == "cancelled":
                    return self.api_error(410, "Resource has been deleted", "deleted")
                if method in ("PUT", "PATCH"):
                    return self.write_event(cal, ev, json.loads(self.body() or "{}"), "/".join(parts[:5]), method == "PUT")
                if method == "DELETE":
                    cal["seq"] += 1
                    ev.update(status="cancelled", updated=now(), _seq=cal["seq"])
                    return self.answer(204)
        self.api_error(405, "Method Not Allowed", "httpMethodNotAllowed")

    def write_event(self, cal, ev, data, base, replace=True):
        for key in ("start", "end"):
            if ev is None or key in data:
                if not isinstance(data.get(key), dict) or not (data[key].get("dateTime") or data[key].get("date")):
                    return self.api_error(400, "Missing " + key + " time.", "required")
        cal["seq"] += 1
        stamp = now()
        if ev is None:
            eid = secrets.token_hex(13)
            ev = {"kind": "calendar#event", "id": eid, "status": "confirmed", "created": stamp, "iCalUID": eid + "@google.com",
                  "sequence": 0, "htmlLink": "http://" + self.headers.get("Host", "") + "/" + base + "/" + eid}
            cal["events"][eid] = ev
        else:
            if replace:
                for key in [k for k in ev if k in ("summary", "description", "location")]:
                    del ev[key]
            ev["sequence"] += 1
        for key in ("summary", "description", "location", "start", "end", "recurrence", "extendedProperties"):
            if key in data:
                ev[key] = data[key]
        ev.update(updated=stamp, etag='"%d"' % cal["seq"], _seq=cal["seq"])
        self.answer(200, {k: v for k, v in ev.items() if not k.startswith("_")})

    def list_events(self, cal, q, base):
        sync = q.get("syncToken")
        if sync is not None:
            try:
                since = int(sync.split("-", 1)[1]) if sync.startswith("sync-") else -1
            except ValueError:
                since = -1
            if since < 0 or since > cal["seq"]:
                return self.api_error(410, "Sync token is no longer valid, a full sync is required.", "fullSyncRequired")
            items = [e for e in cal["events"].values() if e["_seq"] > since]
        else:
            show_deleted = q.get("showDeleted", "false") == "true"
            items = [e for e in cal["events"].values() if show_deleted or e["status"] != "cancelled"]
        items.sort(key=lambda e: e["_seq"])
        start = int(q.get("pageToken", "0") or 0)
        size = max(1, min(int(q.get("maxResults", "250")), 2500))
        page = items[start:start + size]
        result = {"kind": "calendar#events", "summary": base, "updated": now(),
                  "items": [{k: v for k, v in e.items() if not k.startswith("_")} for e in page]}
        if start + size < len(items):
            result["nextPageToken"] = str(start + size)
        else:
            result["nextSyncToken"] = "sync-%d" % cal["seq"]
        self.answer(200, result)

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")

    def do_PUT(self):
        self.route("PUT")

    def do_PATCH(self):
        self.route("PATCH")

    def do_DELETE(self):
        self.route("DELETE")


ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
