#!/usr/bin/env python3
"""Stand-in for the Ally Invest brokerage API (/v1/...) and the Tiingo daily-price API
(/tiingo/daily/...), for running and testing Cyvanor on a machine without those services.

No canned answers: each symbol's daily prices are computed from the symbol (a seeded random
walk, weekdays from 2000-01-03 to yesterday), quotes come from the same series, OAuth 1.0a
signatures and the Tiingo token are checked, and one account (cash, holdings, orders, history)
is kept in memory, filling FIXML orders against the quotes. Python 3 standard library only.

    python3 stubs/server.py [--port 8765] [--market auto|open|closed] [--cash 25000] ...
"""
import argparse, base64, datetime as dt, hashlib, hmac, math, random, re, sys, threading, zlib
import urllib.parse as up
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

try:
    from zoneinfo import ZoneInfo
    NY = ZoneInfo("America/New_York")
except Exception:
    NY = dt.timezone(dt.timedelta(hours=-5), "EST")

FIXNS = "http://www.fixprotocol.org/FIXML-5-0-SP2"
A = None                       # parsed command line
LOCK = threading.Lock()        # guards SERIES and the account
SERIES = {}                    # symbol -> list of (date, open, high, low, close, volume)
ACCT = {"cash": 0.0, "holdings": {}, "orders": [], "history": [], "next": 1000001}

def now():
    return dt.datetime.now(NY)

def rng(sym, salt=""):
    return random.Random(zlib.crc32((salt + sym.upper()).encode()))

def series(sym):
    """The symbol's daily bars, oldest first, up to yesterday (New York date); computed once a day."""
    sym = sym.upper()
    today = now().date()
    with LOCK:
        s = SERIES.get(sym)
        if s and s[0] == today:
            return s[1]
    r = rng(sym)
    price, trend, vol = r.uniform(8, 150), r.uniform(-0.0001, 0.0003), r.uniform(0.010, 0.025)
    anchor, base_vol = price, r.uniform(2e5, 2e7)
    d, rows = dt.date(2000, 1, 3), []
    while d < today:
        if d.weekday() < 5:
            anchor *= 1 + trend      # a trend line the walk is pulled back to, so prices stay plausible
            o = round(max(1.0, price * (1 + r.gauss(0, vol / 4))), 2)
            c = round(max(1.0, o * (1 + r.gauss(0, vol) - 0.003 * math.log(o / anchor))), 2)
            h = round(max(o, c) * (1 + abs(r.gauss(0, vol / 2))), 2)
            lo = max(0.01, round(min(o, c) * (1 - abs(r.gauss(0, vol / 2))), 2))
            rows.append((d, o, h, lo, c, int(base_vol * r.lognormvariate(0, 0.4))))
            price = c
        d += dt.timedelta(days=1)
    with LOCK:
        SERIES[sym] = (today, rows)
    return rows

def intraday(sym):
    """Today's session so far: a 15-minute random walk from the last close (seeded by symbol and date)."""
    rows, t = series(sym), now()
    prev = rows[-1][4]
    r = rng(sym, t.date().isoformat())
    path = [round(prev * (1 + r.gauss(0, 0.006)), 2)]
    for _ in range(26):
        path.append(round(max(0.01, path[-1] * (1 + r.gauss(0, 0.003))), 2))
    minutes = (t.hour * 60 + t.minute) - (9 * 60 + 30)
    path = path[:max(0, min(26, minutes // 15)) + 1]
    vol = int(rows[-1][5] * len(path) / 27)
    return path[0], max(path), min(path), path[-1], vol, prev

def quote(sym):
    """Every quote field the program reads, as (tag, text) pairs."""
    sym = sym.upper()
    rows, t = series(sym), now()
    opn, hi, lo, last, vl, prev = intraday(sym)
    year = [b for b in rows if b[0] > t.date() - dt.timedelta(days=365)]
    h52 = max(year, key=lambda b: b[2])
    l52 = min(year, key=lambda b: b[3])
    w52hi, w52hid = (hi, t.date()) if hi > h52[2] else (h52[2], h52[0])
    w52lo, w52lod = (lo, t.date()) if lo < l52[3] else (l52[3], l52[0])
    avg = lambda n: sum(b[4] for b in rows[-n:]) / len(rows[-n:])
    f = rng(sym, "fundamentals:")
    beta, pe, yld, pb = f.uniform(0.4, 2.2), f.uniform(6, 45), f.choice([0, 0, f.uniform(0.3, 5)]), f.uniform(0.7, 9)
    eps = prev / pe
    rets = [math.log(b[4] / a[4]) for a, b in zip(rows[-253:], rows[-252:])]
    mean = sum(rets) / len(rets)
    vol12 = math.sqrt(sum((v - mean) ** 2 for v in rets) / len(rets) * 252)
    chg = last - prev
    m2 = lambda v: "%.2f" % v
    adv = lambda n: str(int(sum(b[5] for b in rows[-n:]) / len(rows[-n:])))
    return [("adp_100", m2(avg(100))), ("adp_200", m2(avg(200))), ("adp_50", m2(avg(50))), ("adv_21", adv(21)),
            ("adv_30", adv(30)), ("adv_90", adv(90)), ("ask", m2(last + 0.01)), ("asksz", "3"), ("beta", "%.3f" % beta),
            ("bid", m2(last - 0.01)), ("bidsz", "2"), ("chg", m2(abs(chg))), ("chg_sign", "u" if chg > 0 else "d" if chg < 0 else "e"),
            ("cl", m2(prev)), ("date", t.strftime("%Y-%m-%d")), ("datetime", t.isoformat(timespec="seconds")),
            ("div", m2(prev * yld / 400)), ("divfreq", "Q" if yld else "N"), ("eps", m2(eps)), ("exch", "NYSE"),
            ("exch_desc", "New York Stock Exchange"), ("hi", m2(hi)), ("iad", m2(prev * yld / 100)), ("last", m2(last)),
            ("lo", m2(lo)), ("name", sym + " Inc"), ("opn", m2(opn)), ("pchg", m2(abs(chg) * 100 / prev)), ("pcls", m2(prev)),
            ("pe", m2(last / eps)), ("phi", m2(rows[-1][2])), ("plo", m2(rows[-1][3])), ("popn", m2(rows[-1][1])),
            ("pr_date", rows[-1][0].isoformat()), ("prbook", m2(pb)), ("pvol", str(rows[-1][5])), ("secclass", "0"),
            ("sho", str(int(f.uniform(5e7, 5e9)))), ("symbol", sym), ("timestamp", str(int(t.timestamp()))), ("vl", str(vl)),
            ("volatility12", "%.4f" % vol12), ("vwap", m2((hi + lo + last) / 3)), ("wk52hi", m2(w52hi)),
            ("wk52hidate", w52hid.strftime("%Y%m%d")), ("wk52lo", m2(w52lo)), ("wk52lodate", w52lod.strftime("%Y%m%d")),
            ("yield", m2(yld))]

def last_price(sym):
    return intraday(sym)[3]

def clock():
    t = now()
    m = t.hour * 60 + t.minute
    if A.market != "auto":
        state = A.market
    elif t.weekday() >= 5:
        state = "closed"
    else:
        state = "pre" if 240 <= m < 570 else "open" if 570 <= m < 960 else "after" if 960 <= m < 1200 else "closed"
    msg = {"pre": "Market is in pre-market hours.", "open": "Market is open.",
           "after": "Market is in after-hours.", "closed": "Market is closed."}[state]
    return t, state, msg

# ---- account -------------------------------------------------------------------------------

def fill(o, px):
    """Fills order o at px (caller holds LOCK); False when a sell is no longer covered."""
    h, cost = ACCT["holdings"].get(o["sym"], (0, 0.0))
    amount = o["qty"] * px
    if o["side"] == "1":
        ACCT["cash"] -= amount
        ACCT["holdings"][o["sym"]] = (h + o["qty"], cost + amount)
    else:
        if o["qty"] > h:
            return False
        ACCT["cash"] += amount
        left = h - o["qty"]
        if left:
            ACCT["holdings"][o["sym"]] = (left, cost * left / h)
        else:
            del ACCT["holdings"][o["sym"]]
    o.update(stat="2", lastpx=px)
    t = now()
    ACCT["history"].insert(0, {"amount": -amount if o["side"] == "1" else amount, "date": t.isoformat(timespec="seconds"),
                               "desc": o["sym"] + " Inc", "symbol": o["sym"], "qty": o["qty"], "side": o["side"],
                               "price": px, "id": str(zlib.crc32(o["sym"].encode()) % 10 ** 8)})
    return True

def work_orders():
    """Fills open limit orders the price now allows; expires day orders from earlier days."""
    today = now().date()
    with LOCK:
        pending = [o for o in ACCT["orders"] if o["stat"] == "0"]
    for o in pending:
        last = last_price(o["sym"])
        with LOCK:
            if o["stat"] != "0":
                continue
            if o["date"] < today and o["tif"] == "0":
                o["stat"] = "C"
            elif (o["side"] == "1" and last <= o["px"]) or (o["side"] == "2" and last >= o["px"]):
                if not fill(o, last):
                    o["stat"] = "8"

def place(body):
    """Parses a FIXML Order and files it; returns (ok, message)."""
    try:
        el = ET.fromstring(body).find("{%s}Order" % FIXNS)
        sym = el.find("{%s}Instrmt" % FIXNS).get("Sym").upper()
        qty = int(float(el.find("{%s}OrdQty" % FIXNS).get("Qty")))
        side, typ, tif = el.get("Side"), el.get("Typ"), el.get("TmInForce", "0")
        px = float(el.get("Px")) if typ == "2" else None
    except Exception as e:
        return False, "Invalid FIXML order: %s" % e
    if el.get("Acct") != A.acct:
        return False, "Account number does not match."
    if side not in ("1", "2") or typ not in ("1", "2") or qty <= 0:
        return False, "Unsupported order: Side %s Typ %s Qty %s." % (side, typ, qty)
    last = last_price(sym)
    with LOCK:
        held = ACCT["holdings"].get(sym, (0, 0.0))[0]
        if side == "2" and qty > held:
            return False, "Sell of %d %s exceeds the %d shares held." % (qty, sym, held)
        if side == "1" and qty * (px if typ == "2" else last) > ACCT["cash"]:
            return False, "Not enough buying power for %d %s." % (qty, sym)
        t = now()
        o = {"id": "SVI-%d" % ACCT["next"], "sym": sym, "side": side, "qty": qty, "typ": typ, "px": px,
             "tif": tif, "stat": "0", "lastpx": None, "time": t.isoformat(timespec="milliseconds"), "date": t.date()}
        ACCT["next"] += 1
        ACCT["orders"].append(o)
        if typ == "1" or (side == "1" and last <= px) or (side == "2" and last >= px):
            fill(o, last)
        return True, o["id"]

def execrpt(o):
    a = {"OrdID": o["id"], "Stat": o["stat"], "Acct": A.acct, "Side": o["side"], "Typ": o["typ"],
         "TmInForce": o["tif"], "TxnTm": o["time"], "LeavesQty": "0" if o["stat"] == "2" else str(o["qty"])}
    if o["px"] is not None:
        a["Px"] = "%.2f" % o["px"]
    if o["lastpx"] is not None:
        a.update(LastPx="%.2f" % o["lastpx"], LastQty=str(o["qty"]), AvgPx="%.2f" % o["lastpx"])
    attrs = " ".join('%s="%s"' % kv for kv in a.items())
    return ('<FIXML xmlns="%s"><ExecRpt %s><Instrmt SecTyp="CS" Sym="%s"/><OrdQty Qty="%d"/></ExecRpt></FIXML>'
            % (FIXNS, attrs, o["sym"], o["qty"]))

def x(tag, *inner):
    return "<%s>%s</%s>" % (tag, "".join(str(i) for i in inner), tag)

def kv(pairs):
    return "".join(x(k, escape(str(v))) for k, v in pairs)

def balances():
    with LOCK:
        cash, hold = ACCT["cash"], dict(ACCT["holdings"])
    sec = sum(q * last_price(s) for s, (q, c) in hold.items())
    return cash, sec, hold

def reply_accounts():
    cash, sec, _ = balances()
    return x("accounts", x("accountsummary", kv([("account", A.acct), ("accountname", "Individual")]),
                           x("accountbalance", kv([("account", A.acct), ("accountvalue", "%.2f" % (cash + sec))]))))

def reply_balances():
    cash, sec, _ = balances()
    return x("accountbalance", kv([("account", A.acct), ("accountvalue", "%.2f" % (cash + sec))]),
             x("buyingpower", kv([("cashavailableforwithdrawal", "%.2f" % cash), ("stock", "%.2f" % cash)])),
             x("money", kv([("cash", "%.2f" % cash), ("unsettledfunds", "0.00")])),
             x("securities", kv([("stocks", "%.2f" % sec), ("total", "%.2f" % sec)])))

def reply_holdings():
    _, sec, hold = balances()
    out = []
    for s, (q, c) in sorted(hold.items()):
        last = last_price(s)
        out.append(x("holding", kv([("costbasis", "%.2f" % c)]), x("instrument", kv([("desc", s + " Inc"), ("sectyp", "CS"), ("sym", s)])),
                     kv([("marketvalue", "%.2f" % (q * last)), ("price", "%.2f" % last), ("purchaseprice", "%.4f" % (c / q)), ("qty", q)]),
                     x("quote", kv([("lastprice", "%.2f" % last)]))))
    return x("accountholdings", *out, kv([("totalsecurities", "%.2f" % sec)]))

def reply_orders():
    with LOCK:
        return x("orderstatus", *[x("order", x("fixmlmessage", escape(execrpt(o)))) for o in ACCT["orders"]])

def reply_history():
    with LOCK:
        items = list(ACCT["history"])
    return x("transactions", *[x("transaction", kv([("activity", "Trade"), ("amount", "%.2f" % h["amount"]), ("date", h["date"]),
                                                   ("desc", h["desc"]), ("symbol", h["symbol"])]),
                                 x("transaction", kv([("price", "%.2f" % h["price"]), ("quantity", "%.1f" % h["qty"])]),
                                   x("security", kv([("id", h["id"]), ("sectyp", "CS"), ("sym", h["symbol"])])),
                                   kv([("side", h["side"]), ("tradedate", h["date"])])))
                               for h in items])

def reply_clock():
    t, state, msg = clock()
    return kv([("date", t.strftime("%Y-%m-%d %H:%M:%S")), ("unixtime", int(t.timestamp()))]) + \
        x("status", kv([("current", state)])) + kv([("message", msg)])

# ---- HTTP ----------------------------------------------------------------------------------

def enc(s):
    return up.quote(s, safe="-._~")

class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        sys.stderr.write("stub %s %s\n" % (self.log_date_time_string(), fmt % args))

    def send(self, code, body, ctype="text/xml"):
        data = body.encode()
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def xml(self, code, inner, err="Success"):
        self.send(code, '<?xml version="1.0" encoding="UTF-8"?><response>%s%s</response>' % (inner, x("error", escape(err))))

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")

    def route(self, method):
        u = up.urlsplit(self.path)
        q = up.parse_qs(u.query, keep_blank_values=True)
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        try:
            m = re.fullmatch(r"/tiingo/daily/([^/]+)/prices/?", u.path)
            if m and method == "GET":
                return self.tiingo(m.group(1), q)
            if u.path.startswith("/v1/"):
                return self.broker(method, u, q, body)
            self.xml(404, "", "Not found: " + u.path)
        except Exception as e:
            self.xml(500, "", "Stand-in failure: %r" % e)

    def tiingo(self, sym, q):
        if q.get("token", [""])[0] != A.token:
            return self.send(401, '{"detail":"Invalid token."}', "application/json")
        start = dt.date(1900, 1, 1)
        if q.get("startDate"):
            y, mo, d = (int(p) for p in q["startDate"][0].split("-"))
            start = dt.date(y, mo, d)
        out = ["date,close,high,low,open,volume,adjClose,adjHigh,adjLow,adjOpen,adjVolume,divCash,splitFactor\n"]
        for d, o, h, lo, c, v in series(sym):
            if d >= start:
                out.append("%s,%.2f,%.2f,%.2f,%.2f,%d,%.2f,%.2f,%.2f,%.2f,%d,0.0,1.0\n" % (d.isoformat(), c, h, lo, o, v, c, h, lo, o, v))
        self.send(200, "".join(out), "text/csv")

    def signed(self, method, u, q):
        auth = self.headers.get("Authorization", "")
        if not auth.startswith("OAuth "):
            return "No OAuth Authorization header."
        p = {k: up.unquote(v) for k, v in re.findall(r'(\w+)="([^"]*)"', auth)}
        if p.get("oauth_consumer_key") != A.ck or p.get("oauth_token") != A.at:
            return "Unknown consumer key or token."
        if p.get("oauth_signature_method") != "HMAC-SHA1":
            return "Signature method must be HMAC-SHA1."
        host = (self.headers.get("Host") or "127.0.0.1:%d" % A.port).lower()
        host = host[:-3] if host.endswith(":80") else host
        params = [(enc(k), enc(v)) for k, v in p.items() if k.startswith("oauth_") and k != "oauth_signature"]
        params += [(enc(k), enc(v)) for k, vs in q.items() for v in vs]
        norm = "&".join("%s=%s" % kv for kv in sorted(params))
        base = "&".join([method, enc("http://%s%s" % (host, u.path)), enc(norm)])
        key = (enc(A.cs) + "&" + enc(getattr(A, "as"))).encode()
        want = base64.b64encode(hmac.new(key, base.encode(), hashlib.sha1).digest()).decode()
        return None if hmac.compare_digest(want, p.get("oauth_signature", "")) else "Invalid signature."

    def broker(self, method, u, q, body):
        err = self.signed(method, u, q)
        if err:
            return self.xml(401, "", err)
        path = u.path[len("/v1/"):]
        m = re.fullmatch(r"accounts/([^/]+)/(balances|holdings|orders|history)\.xml", path)
        if m and m.group(1) != A.acct:
            return self.xml(401, "", "Unknown account " + m.group(1))
        if method == "POST":
            if not (m and m.group(2) == "orders"):
                return self.xml(405, "", "POST is for accounts/{acct}/orders.xml only.")
            ok, msg = place(body)
            return self.xml(200, kv([("clientorderid", msg)])) if ok else self.xml(400, "", msg)
        if m:
            work_orders()
            return self.xml(200, {"balances": reply_balances, "holdings": reply_holdings,
                                  "orders": reply_orders, "history": reply_history}[m.group(2)]())
        if path == "accounts.xml":
            work_orders()
            return self.xml(200, reply_accounts())
        if path == "market/clock.xml":
            return self.xml(200, reply_clock())
        if path == "market/ext/quotes.xml":
            syms = [s for s in ",".join(q.get("symbols", [""])).upper().split(",") if s]
            if not syms:
                return self.xml(400, "", "No symbols given.")
            return self.xml(200, x("quotes", *[x("quote", kv(quote(s))) for s in syms]))
        self.xml(404, "", "Not found: " + u.path)

def main():
    global A
    ap = argparse.ArgumentParser(description=__doc__.split("\n\n")[0])
    for name, default, what in [("port", 8765, "port on 127.0.0.1"), ("ck", "CYVANORTESTCONSUMERKEY", "OAuth consumer key"),
                                ("cs", "CYVANORTESTCONSUMERSECRET", "OAuth consumer secret"),
                                ("at", "CYVANORTESTOAUTHTOKEN", "OAuth token"), ("as", "CYVANORTESTOAUTHSECRET", "OAuth token secret"),
                                ("acct", "38001234", "account number"), ("cash", 25000.0, "starting cash"),
                                ("token", "0123456789abcdef0123456789abcdef01234567", "Tiingo token")]:
        ap.add_argument("--" + name, type=type(default), default=default, help=what + " (default %(default)s)")
    ap.add_argument("--market", choices=["auto", "open", "closed"], default="auto",
                    help="market clock: New York hours (auto), or held open or closed")
    A = ap.parse_args()
    ACCT["cash"] = A.cash
    srv = ThreadingHTTPServer(("127.0.0.1", A.port), Handler)
    sys.stderr.write("stub: Ally (/v1/) and Tiingo (/tiingo/) stand-in on http://127.0.0.1:%d/\n" % A.port)
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass

if __name__ == "__main__":
    main()
