#!/usr/bin/env python3
# Stand-in for the GST e-invoice (IRN) and e-way bill API that CommonFunctions.GetToken,
# GenerateInvoice, GenerateEWayBill and GetEInvoiceDetailsByIRN call (frmBill, frmEAInvoice).
# Listens on 127.0.0.1:8026; the login data (seed) points EInvoiceAuthoURL at /auth/token and
# EInvoiceAPIURL at /einvoice.
#   POST /auth/token          {"email": ...}        -> {"Token": ..., "ExpiryDate": ...}
#   POST /einvoice/generate   invoice JSON          -> {"data": {AckNo, AckDt, Irn, SignedInvoice, SignedQRCode, Status, ...}}
#   POST /einvoice/ewaybill   e-way bill JSON       -> {"data": {EwbNo, EwbDt, EwbValidTill}, "alert": ...}
#   GET  /einvoice/irn/<irn>                        -> {"data": {...the IRN's details...}}
# The /einvoice calls need "Authorization: Bearer <token>" and the headers X-GSTIN, X-GST-UserID,
# X-GST-Password and X-Org-ID. Failures come back as {"error": {"message", "type", "args": {"errors": [...]}}}
# or, for an invoice that already has an IRN, {"error": {..., "args": {"irp-err": {details: [{ErrorCode: "2150"}], info: [{Desc: {AckNo, AckDt, Irn}}]}}}}.
# The IRN is the SHA-256 of seller GSTIN, financial year, document type and number; the
# acknowledgement and e-way bill numbers are derived from the IRN and the request. Issued tokens
# and IRNs are kept in einvoice-state.json.
import base64, datetime, hashlib, hmac, json, math, os, re, secrets, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = os.environ.get("FENTANIA_STUBS_DATA", "/tmp/fentania-stubs")
STATE_FILE = os.path.join(DATA, "einvoice-state.json")
LOCK = threading.Lock()
FMT = "%Y-%m-%d %H:%M:%S"


def load_state():
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"key": secrets.token_hex(32), "tokens": {}, "irns": {}}


def save_state():
    with open(STATE_FILE, "w", encoding="utf-8") as f:
        json.dump(STATE, f)


def b64(data):
    return base64.urlsafe_b64encode(data).rstrip(b"=").decode()


def sign(payload):
    """A JWT signed with HS256 under this server's key."""
    head = b64(json.dumps({"alg": "HS256", "typ": "JWT"}).encode())
    body = b64(json.dumps(payload, separators=(",", ":")).encode())
    mac = hmac.new(STATE["key"].encode(), (head + "." + body).encode(), hashlib.sha256).digest()
    return head + "." + body + "." + b64(mac)


def failure(message, errors, kind="ValidationError"):
    return {"error": {"message": message, "type": kind, "args": {"errors": errors}}}


def financial_year(day):
    start = day.year if day.month >= 4 else day.year - 1
    return "%d-%02d" % (start, (start + 1) % 100)


def generate(inv):
    doc, seller, buyer = inv.get("DocDtls") or {}, inv.get("SellerDtls") or {}, inv.get("BuyerDtls") or {}
    items, vals = inv.get("ItemList") or [], inv.get("ValDtls") or {}
    errors = []
    if doc.get("Typ") not in ("INV", "CRN", "DBN"):
        errors.append("DocDtls.Typ must be INV, CRN or DBN")
    if not str(doc.get("No") or "").strip():
        errors.append("DocDtls.No is required")
    try:
        day = datetime.datetime.strptime(str(doc.get("Dt")), "%d/%m/%Y")
    except ValueError:
        errors.append("DocDtls.Dt must be dd/MM/yyyy")
    for name, party in (("SellerDtls", seller), ("BuyerDtls", buyer)):
        if not re.fullmatch(r"\d{2}[0-9A-Z]{13}", str(party.get("Gstin") or "")):
            errors.append(name + ".Gstin is not a valid GSTIN")
    if not items:
        errors.append("ItemList must have at least one item")
    if errors:
        return failure("Invoice is not valid", errors)
    irn = hashlib.sha256((seller["Gstin"] + financial_year(day) + doc["Typ"] + str(doc["No"]).strip().upper()).encode()).hexdigest()
    if irn in STATE["irns"]:
        old = STATE["irns"][irn]
        return {"error": {"message": "Duplicate IRN", "type": "IrpError", "args": {"irp-err": {
            "details": [{"ErrorCode": "2150", "ErrorMessage": "Duplicate IRN"}], "data": None,
            "info": [{"InfCd": "DUPIRN", "Desc": {"AckNo": old["AckNo"], "AckDt": old["AckDt"], "Irn": irn}}]}}}}
    ack_no = 10 ** 14 + int(irn[:16], 16) % (9 * 10 ** 14)
    ack_dt = datetime.datetime.now().strftime(FMT)
    qr = {"SellerGstin": seller["Gstin"], "BuyerGstin": buyer["Gstin"], "DocNo": doc["No"], "DocTyp": doc["Typ"],
          "DocDt": doc["Dt"], "TotInvVal": vals.get("TotInvVal"), "ItemCnt": len(items),
          "MainHsnCode": items[0].get("HsnCd"), "Irn": irn, "IrnDt": ack_dt}
    data = {"AckNo": ack_no, "AckDt": ack_dt, "Irn": irn,
            "SignedInvoice": sign({"data": json.dumps(dict(inv, AckNo=ack_no, AckDt=ack_dt, Irn=irn))}),
            "SignedQRCode": sign({"data": json.dumps(qr)}), "Status": "ACT",
            "EwbNo": None, "EwbDt": None, "EwbValidTill": None}
    STATE["irns"][irn] = data
    return {"data": data, "error": None}


def eway_bill(req):
    irn = str(req.get("Irn") or "")
    errors = []
    if irn not in STATE["irns"]:
        errors.append("Irn " + irn + " is not known")
    try:
        distance = int(req.get("Distance"))
        if not 0 <= distance <= 4000:
            raise ValueError
    except (TypeError, ValueError):
        errors.append("Distance must be a whole number of km from 0 to 4000")
    if errors:
        return failure("E-way bill request is not valid", errors)
    rec = STATE["irns"][irn]
    if rec.get("EwbNo"):
        return failure("E-way bill already generated", ["E-way bill " + str(rec["EwbNo"]) + " exists for this Irn"])
    seed = "|".join([irn, str(distance), str(req.get("TransDocNo") or ""), str(req.get("VehNo") or "")])
    ewb_no = 10 ** 11 + int(hashlib.sha256(seed.encode()).hexdigest()[:16], 16) % (9 * 10 ** 11)
    now = datetime.datetime.now()
    # Distance 0: the portal works it out from the PIN codes of dispatch and delivery; the stand-in takes one day's journey.
    valid_till = (now + datetime.timedelta(days=max(1, math.ceil(distance / 200)))).replace(hour=23, minute=59, second=0)
    rec.update({"EwbNo": ewb_no, "EwbDt": now.strftime(FMT), "EwbValidTill": valid_till.strftime(FMT)})
    alert = "" if str(req.get("VehNo") or "").strip() else "Part-B is not given: vehicle number is missing"
    return {"data": {"EwbNo": ewb_no, "EwbDt": rec["EwbDt"], "EwbValidTill": rec["EwbValidTill"]}, "alert": alert, "error": None}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        try:
            body = json.loads(self.rfile.read(int(self.headers.get("Content-Length") or 0)) or b"null")
        except ValueError:
            return self.answer(failure("Body is not JSON", ["Body is not JSON"]))
        if self.path == "/auth/token":
            email = str((body or {}).get("email") or "") if isinstance(body, dict) else ""
            if "@" not in email:
                return self.answer(failure("email is required", ["email is required"], "AuthError"))
            expiry = datetime.datetime.now().replace(microsecond=0) + datetime.timedelta(hours=6)
            token = hmac.new(STATE["key"].encode(), (email + expiry.isoformat()).encode(), hashlib.sha1).hexdigest()
            with LOCK:
                STATE["tokens"][token] = expiry.isoformat()
                save_state()
            return self.answer({"Token": token, "ExpiryDate": expiry.isoformat()})
        action = {"/einvoice/generate": generate, "/einvoice/ewaybill": eway_bill}.get(self.path)
        if action is None:
            return self.answer(failure("Unknown path", [self.path]), 404)
        if not self.authorised():
            return
        if not isinstance(body, dict):
            return self.answer(failure("Body must be a JSON object", ["Body must be a JSON object"]))
        with LOCK:
            result = action(body)
            save_state()
        self.answer(result)

    def do_GET(self):
        m = re.fullmatch(r"/einvoice/irn/([0-9a-f]{64})", self.path)
        if m is None:
            return self.answer(failure("Unknown path", [self.path]), 404)
        if not self.authorised():
            return
        rec = STATE["irns"].get(m.group(1))
        self.answer({"data": rec, "error": None} if rec else failure("Irn not found", ["Irn " + m.group(1) + " is not known"]))

    def authorised(self):
        auth = self.headers.get("Authorization") or ""
        token = auth[7:] if auth.startswith("Bearer ") else ""
        expiry = STATE["tokens"].get(token)
        errors = []
        if expiry is None or datetime.datetime.fromisoformat(expiry) < datetime.datetime.now():
            errors.append("Token is missing, unknown or expired")
        for h in ("X-GSTIN", "X-GST-UserID", "X-GST-Password", "X-Org-ID"):
            if not (self.headers.get(h) or "").strip():
                errors.append(h + " header is required")
        if errors:
            self.answer(failure("Not authorised", errors, "AuthError"))
        return not errors

    def answer(self, body, code=200):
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
    STATE = load_state()
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8026
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
