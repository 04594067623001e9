#!/usr/bin/env python3
# Stand-in for the usage-statistics web service that FreeAdminTools_ME_Task posts to (an XML write API
# taking forms of an application: FreeAdminToolsManagement, inputFreeAdminToolsManagement,
# inputToolsAction). It listens on 127.0.0.1, takes the helper's form post
# (&apikey=..&zc_ownername=..&XMLString=<ZohoCreator>..., the XML not URL-encoded), keeps every added
# record in <data>/records.json ({form: [{"ID": .., field: value, ..}]}) and answers each add with the
# new record's <field name="ID"><value>N</value></field>.
#
#   python3 server.py [--port N] [--data DIR] [--daemon --pidfile FILE]
# Port and data folder also come from STATISTICS_PORT / STATISTICS_DATA (defaults 8765, ./data).
# Port 0 takes a free port. The first line on stdout is the URL to post to. --daemon returns once the
# server listens, leaving it in the background with its pid in --pidfile (an earlier server of that
# pid file is ended first).
import argparse
import json
import os
import signal
import sys
import time
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape, quoteattr

PATH = "/api/xml/write/"


class Store:
    def __init__(self, folder):
        os.makedirs(folder, exist_ok=True)
        self.file = os.path.join(folder, "records.json")

    def load(self):
        if not os.path.exists(self.file):
            return {}
        with open(self.file, encoding="utf-8") as f:
            return json.load(f)

    def add(self, form, fields):
        records = self.load()
        ids = [int(r["ID"]) for rows in records.values() for r in rows]
        record = dict(fields, ID=str(max(ids, default=3000000) + 1))
        records.setdefault(form, []).append(record)
        tmp = self.file + ".tmp"
        with open(tmp, "w", encoding="utf-8") as f:
            json.dump(records, f, indent=1)
        os.replace(tmp, self.file)
        return record


def field_xml(name, value):
    return "<field name=%s><value>%s</value></field>" % (quoteattr(name), escape(value))


def answer(store, body):
    """Adds the records of the XMLString and returns the response XML (no declaration: the
    helper puts its own in front)."""
    head, sep, xml = body.partition("XMLString=")
    params = urllib.parse.parse_qs(head)
    if not sep or not params.get("apikey") or not params.get("zc_ownername"):
        return 400, "<response><errorlist><error><code>2899</code><message>apikey, zc_ownername and XMLString are required</message></error></errorlist></response>"
    try:
        root = ET.fromstring(xml)
    except ET.ParseError as e:
        return 400, "<response><errorlist><error><code>2899</code><message>%s</message></error></errorlist></response>" % escape(str(e))
    results = []
    for form in root.iter("form"):
        for add in form.findall("add"):
            fields = {f.get("name"): f.findtext("value", "") for f in add.findall("field")}
            record = store.add(form.get("name"), fields)
            values = "".join(field_xml(k, v) for k, v in record.items())
            results.append("<form name=%s><add><values>%s</values><status>Success</status></add></form>"
                           % (quoteattr(form.get("name")), values))
    return 200, "<response><result>%s</result></response>" % "".join(results)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != PATH:
            self.reply(404, "<response><error>no such page</error></response>")
            return
        raw = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            body = raw.decode("utf-8")
        except UnicodeDecodeError:
            body = raw.decode("latin-1")
        self.reply(*answer(self.server.store, body))

    def reply(self, status, text):
        data = text.encode("latin-1", "xmlcharrefreplace")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml;charset=ISO-8859-1")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        sys.stderr.write("statistics: %s\n" % (fmt % args))


def end_earlier(pidfile):
    try:
        with open(pidfile) as f:
            pid = int(f.read().strip())
        with open("/proc/%d/cmdline" % pid, "rb") as f:
            if b"server.py" in f.read():
                os.kill(pid, signal.SIGTERM)
    except (OSError, ValueError):
        pass


def main():
    p = argparse.ArgumentParser(description="stand-in for the usage-statistics web service")
    p.add_argument("--port", type=int, default=int(os.environ.get("STATISTICS_PORT", "8765")))
    p.add_argument("--data", default=os.environ.get("STATISTICS_DATA", "data"))
    p.add_argument("--daemon", action="store_true")
    p.add_argument("--pidfile")
    a = p.parse_args()
    if a.pidfile:
        end_earlier(a.pidfile)
    server = None
    for _ in range(50):
        try:
            server = HTTPServer(("127.0.0.1", a.port), Handler)
            break
        except OSError:
            # an earlier server just ended may still hold the port for a moment
            time.sleep(0.1)
    if server is None:
        sys.exit("statistics: port %d is in use" % a.port)
    server.store = Store(a.data)
    url = "http://127.0.0.1:%d%s" % (server.server_address[1], PATH)
    if a.daemon:
        pid = os.fork()
        if pid > 0:
            if a.pidfile:
                with open(a.pidfile, "w") as f:
                    f.write(str(pid))
            print(url, flush=True)
            os._exit(0)
        os.setsid()
        log = os.open(os.path.join(a.data, "server.log"), os.O_WRONLY | os.O_CREAT | os.O_APPEND)
        os.dup2(os.open(os.devnull, os.O_RDONLY), 0)
        os.dup2(log, 1)
        os.dup2(log, 2)
    else:
        if a.pidfile:
            with open(a.pidfile, "w") as f:
                f.write(str(os.getpid()))
        print(url, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
