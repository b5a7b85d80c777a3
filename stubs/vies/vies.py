# Stand-in for the EU VAT-number lookup service (VIES) that EuropeanVatInformation asks:
# listens on 127.0.0.1 and answers GET /ms/<country>/vat/<number> with a JSON object
# {"countryCode", "vatNumber", "isValid", "name", "address"}, taken from a data file of registered numbers
# (JSON list of objects with countryCode, vatNumber, name, address). Numbers not in the file answer isValid false.
#   /usr/bin/python3 stubs/vies/vies.py --port 8099 --data stubs/vies/registrati.json
# (--port 0 takes a free port; the first line printed is "listening on 127.0.0.1:PORT")
import argparse, json, re
from http.server import BaseHTTPRequestHandler, HTTPServer

opzioni = argparse.ArgumentParser()
opzioni.add_argument("--port", type=int, default=8099)
opzioni.add_argument("--data", default="registrati.json")
args = opzioni.parse_args()


def registrati():
    with open(args.data, encoding="utf-8") as f:
        return json.load(f)


class Servizio(BaseHTTPRequestHandler):
    def do_GET(self):
        m = re.fullmatch(r"/ms/([A-Za-z]{2})/vat/([A-Za-z0-9]+)", self.path.split("?")[0])
        if not m:
            self.send_error(404)
            return
        paese, numero = m.group(1).upper(), m.group(2).upper()
        risposta = {"countryCode": paese, "vatNumber": numero, "isValid": False, "name": "---", "address": "---"}
        for r in registrati():
            if r["countryCode"].upper() == paese and r["vatNumber"].upper() == numero:
                risposta.update(name=r["name"], address=r["address"], isValid=True)
        corpo = json.dumps(risposta).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(corpo)))
        self.end_headers()
        self.wfile.write(corpo)

    def log_message(self, *a):
        pass


server = HTTPServer(("127.0.0.1", args.port), Servizio)
print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
server.serve_forever()
