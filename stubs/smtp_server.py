"""Stand-in for the meeting scheduler's mail server: SMTP on localhost with STARTTLS and AUTH,
on Debian's python3-aiosmtpd (run it with /usr/bin/python3).

Each message received is stored as it came, as a file NNNN.eml in the mail folder.

usage: /usr/bin/python3 smtp_server.py MAIL_FOLDER CERTIFICATE KEY
environment: SMTP_USER and SMTP_PASSWORD, the only credentials that AUTH accepts
"""
import os
import ssl
import sys
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword


class Mailbox:
    def __init__(self, folder):
        self.folder = folder
        self.lock = threading.Lock()

    async def handle_DATA(self, server, session, envelope):
        with self.lock:
            number = len(os.listdir(self.folder)) + 1
            with open(os.path.join(self.folder, "%04d.eml" % number), "wb") as message:
                message.write(envelope.original_content)
        return "250 OK"


def authenticate(server, session, envelope, mechanism, auth_data):
    expected = (os.environ["SMTP_USER"].encode(), os.environ["SMTP_PASSWORD"].encode())
    accepted = isinstance(auth_data, LoginPassword) and (auth_data.login, auth_data.password) == expected
    return AuthResult(success=accepted)


if __name__ == "__main__":
    folder, certificate, key = sys.argv[1:4]
    os.makedirs(folder, exist_ok=True)
    context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    context.set_ciphers("DEFAULT:@SECLEVEL=0")  # Mono's TLS client needs it with OpenSSL 3
    context.load_cert_chain(certificate, key)
    controller = Controller(Mailbox(folder), hostname="localhost", port=2525,
                            tls_context=context, require_starttls=True, authenticator=authenticate)
    controller.start()
    threading.Event().wait()
