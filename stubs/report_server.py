#!/usr/bin/env python3
"""Stand-in for the product's bug-report server.

Takes the form that BugReporter posts (fields subject and report) on a loopback port and
writes each report it receives to a file of its own in a folder, subject first, then the
report. Answers 200 once the report is written, 400 when either field is missing.

Usage: python3 stubs/report_server.py PORT FOLDER
Point the BugReportUrl setting at http://127.0.0.1:PORT/ to send reports here.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs


class ReportHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        form = parse_qs(self.rfile.read(length).decode("utf-8"))
        if "subject" not in form or "report" not in form:
            self.send_error(400, "subject and report are needed")
            return
        folder = self.server.folder
        path = os.path.join(folder, "report-%d.txt" % (len(os.listdir(folder)) + 1))
        with open(path, "w", encoding="utf-8") as out:
            out.write("Subject: %s\n\n%s\n" % (form["subject"][0], form["report"][0]))
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b"Thanks")


def main():
    port, folder = int(sys.argv[1]), sys.argv[2]
    os.makedirs(folder, exist_ok=True)
    server = HTTPServer(("127.0.0.1", port), ReportHandler)
    server.folder = folder
    print("report server on port %d, writing to %s" % (server.server_port, folder), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
