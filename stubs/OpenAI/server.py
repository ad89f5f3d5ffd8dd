# Stand-in for the OpenAI chat-completions service: answers POST <endpoint>/chat/completions on 127.0.0.1.
# Usage: python3 server.py <port> <api key>
import json
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8734
API_KEY = sys.argv[2] if len(sys.argv) > 2 else "sk-ixnelia-test"


def prompt_text(messages):
    texts = []
    for m in messages:
        if m.get("role") != "user":
            continue
        content = m.get("content")
        if isinstance(content, list):
            content = " ".join(p.get("text", "") for p in content if p.get("type") == "text")
        texts.append(content or "")
    return "\n".join(texts)


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body):
        data = json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        request = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        if self.headers.get("Authorization") != "Bearer " + API_KEY:
            self.answer(401, {"error": {"message": "Incorrect API key provided.", "type": "invalid_request_error",
                                        "param": None, "code": "invalid_api_key"}})
            return
        if not self.path.endswith("/chat/completions"):
            self.answer(404, {"error": {"message": "Unknown path " + self.path, "type": "invalid_request_error"}})
            return
        words = prompt_text(request.get("messages", [])).split()
        reply = ["Ihre", "Nachricht", "hat", str(len(words)), "Wörter:"] + [w.upper() for w in words]
        limit = request.get("max_completion_tokens") or request.get("max_tokens")
        finish = "stop"
        if limit and len(reply) > limit:
            reply, finish = reply[:limit], "length"
        self.answer(200, {
            "id": "chatcmpl-%d" % int(time.time() * 1000), "object": "chat.completion", "created": int(time.time()),
            "model": request.get("model", ""),
            "choices": [{"index": 0, "message": {"role": "assistant", "content": " ".join(reply)},
                         "finish_reason": finish, "logprobs": None}],
            "usage": {"prompt_tokens": len(words), "completion_tokens": len(reply),
                      "total_tokens": len(words) + len(reply)}})

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
