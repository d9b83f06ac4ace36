#!/usr/bin/env python3
# Stand-in for the SMS gateway that CommonFunctions.SendSMS calls (OTP, bill, receipt and due-list
# messages). Listens on 127.0.0.1:8025 (App.config SMSGatewayURL = http://127.0.0.1:8025/sms).
#   GET /sms?mobile=9876543210&message=...   (optional ref, caption)
# A message with a 10-digit mobile number (an optional 91 or +91 before it) and a text is
# appended to the outbox file as one JSON line and answered {"status":"sent","id":...};
# anything else is answered {"status":"failed","error":...} and not kept.
import hashlib, json, os, re, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

DATA = os.environ.get("FENTANIA_STUBS_DATA", "/tmp/fentania-stubs")
OUTBOX = os.path.join(DATA, "sms-outbox.jsonl")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/sms":
            return self.answer(404, {"status": "failed", "error": "unknown path " + url.path})
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        mobile = re.sub(r"^(\+?91)(?=\d{10}$)", "", q.get("mobile", "").strip())
        message = q.get("message", "")
        if not re.fullmatch(r"\d{10}", mobile):
            return self.answer(200, {"status": "failed", "error": "invalid mobile number"})
        if message.strip() == "":
            return self.answer(200, {"status": "failed", "error": "empty message"})
        sent = time.strftime("%Y-%m-%d %H:%M:%S")
        sms_id = hashlib.sha1((sent + mobile + message).encode()).hexdigest()[:16]
        row = {"id": sms_id, "time": sent, "mobile": mobile, "message": message,
               "ref": q.get("ref", ""), "caption": q.get("caption", "")}
        with open(OUTBOX, "a", encoding="utf-8") as f:
            f.write(json.dumps(row, ensure_ascii=False) + "\n")
        self.answer(200, {"status": "sent", "id": sms_id})

    def answer(self, code, body):
        data = json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    os.makedirs(DATA, exist_ok=True)
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8025
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
