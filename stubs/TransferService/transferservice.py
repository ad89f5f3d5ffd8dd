# Stand-in for the TransferService WCF server (basicHttpBinding, SOAP 1.1): answers UploadFile and stores the file.
import base64
import http.server
import os
import sys
import xml.etree.ElementTree as ET

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
TEMPURI = "http://tempuri.org/"
HEADER_NAMES = ("FileName", "Name", "User", "PW", "Info", "Length", "ArtikelAbw")


def antwort(handler, status, body):
    data = ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>'
            % (SOAP, body)).encode("utf-8")
    handler.send_response(status)
    handler.send_header("Content-Type", "text/xml; charset=utf-8")
    handler.send_header("Content-Length", str(len(data)))
    handler.end_headers()
    handler.wfile.write(data)


def fehler(handler, text):
    antwort(handler, 500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>" % text)


class TransferService(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def lesen(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            teile = []
            while True:
                n = int(self.rfile.readline().split(b";")[0].strip(), 16)
                if n == 0:
                    self.rfile.readline()
                    return b"".join(teile)
                teile.append(self.rfile.read(n))
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length", "0")))

    def do_POST(self):
        daten = self.lesen()
        aktion = self.headers.get("SOAPAction", "").strip('"')
        if aktion != TEMPURI + "ITransferService/UploadFile":
            return fehler(self, "Aktion nicht unterstützt: " + aktion)
        try:
            env = ET.fromstring(daten)
        except ET.ParseError as ex:
            return fehler(self, "Keine SOAP-Nachricht: %s" % ex)
        kopf = {n: (env.findtext("{%s}Header/{%s}%s" % (SOAP, TEMPURI, n)) or "") for n in HEADER_NAMES}
        inhalt = env.find("{%s}Body/{%s}RemoteFileInfo/{%s}FileByteStream" % (SOAP, TEMPURI, TEMPURI))
        name = os.path.basename(kopf["FileName"])
        if not name or inhalt is None:
            return fehler(self, "FileName oder FileByteStream fehlt")
        datei = base64.b64decode(inhalt.text or "")
        if kopf["Length"] and int(kopf["Length"]) != len(datei):
            return fehler(self, "Length %s, empfangen %d Bytes" % (kopf["Length"], len(datei)))
        with open(os.path.join(ORDNER, name), "wb") as f:
            f.write(datei)
        with open(os.path.join(ORDNER, name + ".header"), "w", encoding="utf-8") as f:
            f.write("".join("%s=%s\n" % (n, kopf[n]) for n in HEADER_NAMES))
        antwort(self, 200, "")


if __name__ == "__main__":
    ORDNER = sys.argv[1] if len(sys.argv) > 1 else "/tmp/transferservice"
    os.makedirs(ORDNER, exist_ok=True)
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8731), TransferService).serve_forever()
