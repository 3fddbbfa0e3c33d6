# SMTP server for the MelleLor tests: 127.0.0.1:PORT, STARTTLS with CERT/KEY, AUTH as USER/PASSWORD,
# each message received saved as a file in FOLDER.
import signal, ssl, sys, uuid
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

port, cert, key, user, password, folder = sys.argv[1:]

class Saver:
    async def handle_DATA(self, server, session, envelope):
        with open(f"{folder}/{uuid.uuid4().hex}.eml", "wb") as f:
            f.write(envelope.original_content)
        return "250 OK"

def check(server, session, envelope, mechanism, auth):
    return AuthResult(success=(auth.login, auth.password) == (user.encode(), password.encode()))

tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.load_cert_chain(cert, key)
tls.minimum_version = ssl.TLSVersion.TLSv1  # Mono's SmtpClient offers TLS 1.0 only
tls.set_ciphers("DEFAULT:@SECLEVEL=0")
Controller(Saver(), hostname="127.0.0.1", port=int(port), tls_context=tls, require_starttls=True,
           authenticator=check, auth_required=True).start()
print("ready", flush=True)
signal.pause()
