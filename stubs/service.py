#!/usr/bin/env python3
"""Stand-in for the proxy service's web server, which is not here.

It answers the calls that ZalreNex makes to config.admin_url ("/admin/...") and the
pages it opens from config.user_url, in the shapes the client's parsers read: first
line TRUE or FALSE, then "key:value" lines. Accounts and the proxy list are read
from the files named on the command line at every request; questions and IP
reports are appended to the records file. Each request is logged on stdout.

  python3 stubs/service.py --accounts FILE --proxies FILE --records FILE [--port 18080]

accounts: one account a line, "id password end_date points"
proxies:  one proxy a line, "ip:port"
"""
import argparse
import json
import secrets
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

sessions = {}  # auth key -> {"id", "addr", "open"}
lock = threading.Lock()


def read_lines(path):
    with open(path, encoding="utf-8") as f:
        return [line.strip() for line in f if line.strip()]


def accounts():
    result = {}
    for line in read_lines(args.accounts):
        user_id, password, end_date, point = line.split()
        result[user_id] = {"password": password, "end_date": end_date, "point": point}
    return result


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True, encoding="utf-8").items()}
        addr = self.client_address[0]
        if url.path.startswith("/admin/"):
            lines = self.admin(url.path[len("/admin/"):].strip("/"), query, addr)
            body = "\r\n".join(lines) + "\r\n"
            content_type = "text/plain; charset=utf-8"
        else:
            lines = ["page"]
            body = "<html><body>%s</body></html>" % url.path
            content_type = "text/html; charset=utf-8"
        print("%s %s id=%s -> %s" % (addr, url.path, query.get("id", ""), lines[0]), flush=True)
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def admin(self, call, query, addr):
        user_id = query.get("id", "")
        known = accounts()
        if call == "login":
            account = known.get(user_id)
            if account is None or account["password"] != query.get("pw"):
                return ["FALSE", "msg:아이디 또는 비밀번호가 일치하지 않습니다."]
            key = secrets.token_hex(16)
            with lock:
                sessions[key] = {"id": user_id, "addr": addr, "open": True}
            return ["TRUE", "id:" + user_id, "auth_key:" + key, "remote_ip:" + addr,
                    "end_date:" + account["end_date"], "point:" + account["point"]]

        with lock:
            session = sessions.get(query.get("auth_flag"))
            if session is None or session["id"] != user_id or not session["open"]:
                return ["FALSE"]
            if call == "logout":
                session["open"] = False
                return ["TRUE"]
            if user_id not in known or query.get("remote_ip") != session["addr"]:
                return ["FALSE"]

        if call == "iplist":
            proxies = read_lines(args.proxies)
            return ["TRUE", "count:%d" % len(proxies)] + proxies
        if call == "myip":
            return ["TRUE", "ip:" + addr]
        if call == "userinfo":
            return ["TRUE", "end_date:" + known[user_id]["end_date"], "point:" + known[user_id]["point"]]
        if call in ("question", "blackip"):
            record = {"type": call, "id": user_id, "content": query.get("content", "")}
            if call == "blackip":
                record["ip"] = query.get("black_ip", "")
            with lock, open(args.records, "a", encoding="utf-8") as f:
                f.write(json.dumps(record, ensure_ascii=False) + "\n")
            return ["TRUE"]
        return ["FALSE"]

    def log_message(self, format, *log_args):
        pass


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="Stand-in for the ZalreNex proxy service.")
    parser.add_argument("--port", type=int, default=18080)
    parser.add_argument("--accounts", required=True)
    parser.add_argument("--proxies", required=True)
    parser.add_argument("--records", required=True)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("localhost", args.port), Handler)
    print("listening on port %d" % server.server_address[1], flush=True)
    server.serve_forever()
