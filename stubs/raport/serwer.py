#!/usr/bin/env python3
"""Zastępczy serwer raportów o błędach (stand-in, PROJEKT §7), do którego okno wyjątku Syvalor (WyjatekForma)
wysyła raport. To nie jest prawdziwy serwer autora: każdy POST z polem formularza `exception` dopisuje jego treść
do pliku i odpowiada `0`; każde inne żądanie dostaje odpowiedź `1`.

Użycie: python3 stubs/raport/serwer.py [port] [plik]
(domyślnie port 8765 z ReportUrl w Syvalor.exe.config i plik raporty.txt obok skryptu)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
PLIK = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "raporty.txt")


class Raport(BaseHTTPRequestHandler):
    def _odpowiedz(self, tekst):
        dane = tekst.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def do_POST(self):
        tresc = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        pola = parse_qs(tresc, keep_blank_values=True)
        if "exception" not in pola:
            return self._odpowiedz("1")
        with open(PLIK, "a", encoding="utf-8") as plik:
            plik.write(pola["exception"][0] + "\n\n")
        self._odpowiedz("0")

    def do_GET(self):
        self._odpowiedz("1")

    do_PUT = do_DELETE = do_GET


if __name__ == "__main__":
    print("Zastępczy serwer raportów: http://localhost:%d/raport -> %s" % (PORT, PLIK), flush=True)
    HTTPServer(("localhost", PORT), Raport).serve_forever()
