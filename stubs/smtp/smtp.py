# Stand-in for the SMTP server of this project's mail settings (MailInvio, exception mails, planning
# invitations): listens on 127.0.0.1, accepts AUTH PLAIN/LOGIN for the user and password it is given
# (MailKit always authenticates), and saves every message it receives as a .eml file in a folder.
#   /usr/bin/python3 stubs/smtp/smtp.py --port 2525 --dir run/mail --user info@azienda.it --password segreta
import warnings
warnings.filterwarnings("ignore", category=DeprecationWarning)
import argparse, asyncore, base64, os, smtpd, time

opzioni = argparse.ArgumentParser()
opzioni.add_argument("--port", type=int, default=2525)
opzioni.add_argument("--dir", default="mail")
opzioni.add_argument("--user", default="")
opzioni.add_argument("--password", default="")
args = opzioni.parse_args()
os.makedirs(args.dir, exist_ok=True)


class Canale(smtpd.SMTPChannel):
    autenticato = False

    def push(self, msg):
        # EHLO answers end with "250 HELP": announce AUTH just before it
        if msg == "250 HELP":
            super().push("250-AUTH PLAIN LOGIN")
        super().push(msg)

    def controlla(self, utente, password):
        self.autenticato = (utente, password) == (args.user, args.password)
        super().push("235 2.7.0 Authentication successful" if self.autenticato else "535 5.7.8 Authentication failed")

    def smtp_AUTH(self, arg):
        parti = (arg or "").split()
        if not parti:
            return super().push("501 Syntax: AUTH mechanism")
        if parti[0].upper() == "PLAIN":
            if len(parti) > 1:
                return self.plain(parti[1])
            self.set_line_terminator(b"\r\n")
            self.in_auth = "PLAIN"
            return super().push("334 ")
        if parti[0].upper() == "LOGIN":
            self.in_auth = "LOGIN"
            self.auth_utente = base64.b64decode(parti[1]).decode() if len(parti) > 1 else None
            return super().push("334 " + base64.b64encode(b"Password:" if self.auth_utente is not None else b"Username:").decode())
        super().push("504 Unrecognized authentication type")

    def plain(self, dati):
        _, utente, password = base64.b64decode(dati).decode().split("\0")
        self.controlla(utente, password)

    def found_terminator(self):
        stato = getattr(self, "in_auth", None)
        if stato and self.smtp_state == self.COMMAND:
            riga = self._emptystring.join(self.received_lines).decode()
            self.received_lines = []
            if stato == "PLAIN":
                self.in_auth = None
                return self.plain(riga)
            if self.auth_utente is None:
                self.auth_utente = base64.b64decode(riga).decode()
                return super().push("334 " + base64.b64encode(b"Password:").decode())
            self.in_auth = None
            return self.controlla(self.auth_utente, base64.b64decode(riga).decode())
        super().found_terminator()

    def smtp_MAIL(self, arg):
        if not self.autenticato:
            return super().push("530 5.7.0 Authentication required")
        super().smtp_MAIL(arg)


class Server(smtpd.SMTPServer):
    channel_class = Canale

    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        nome = os.path.join(args.dir, "%d-%s.eml" % (time.time_ns(), rcpttos[0].replace("@", "_")))
        with open(nome, "wb") as f:
            f.write(data if isinstance(data, bytes) else data.encode())


Server(("127.0.0.1", args.port), None, decode_data=False)
print("listening on 127.0.0.1:%d" % args.port, flush=True)
asyncore.loop()
