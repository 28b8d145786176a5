#!/usr/bin/python3
"""Stand-in for the app's config host (https://config-host.example/ovpn_files/...).

Serves, from a data folder (default: data/ beside this file):
  /ovpn_files/server_list.txt          the server list (data/server_list.txt)
  /ovpn_files/<server>.txt             base64 of data/profiles/<server>.ovpn (voice chat mode)
  /ovpn_files/OpenWep/<server>.txt     base64 of data/profiles/OpenWep/<server>.ovpn (unblock sites mode)
  /ovpn_files/credentials.json         data/credentials.json
  /ovpn_files/version.txt              data/version.txt (the newest app version)
  /ovpn_files/openvpn-install.exe      the OpenVPN installer: a self-extracting script carrying ../openvpn/openvpn
  /ovpn_files/AlnoNia_Setup.exe        data/AlnoNia_Setup.exe (the app's download)
Usage: config_host.py [--port N] [--data DIR]; it prints "listening on http://127.0.0.1:N" when ready.
"""
import argparse, base64, http.server, os, sys

HERE = os.path.dirname(os.path.abspath(__file__))
OPENVPN_STANDIN = os.path.join(HERE, "..", "openvpn", "openvpn")
INSTALLER_SCRIPT = os.path.join(HERE, "..", "openvpn", "install.sh")


def build_installer():
    """The installer: install.sh followed by the OpenVPN stand-in it unpacks."""
    with open(INSTALLER_SCRIPT, "rb") as script, open(OPENVPN_STANDIN, "rb") as payload:
        return script.read() + b"__PAYLOAD__\n" + payload.read()


class Handler(http.server.BaseHTTPRequestHandler):
    data = os.path.join(HERE, "data")

    def do_GET(self):
        path = self.path.split("?")[0]
        if not path.startswith("/ovpn_files/"):
            return self.send_error(404)
        name = path[len("/ovpn_files/"):]
        if ".." in name:
            return self.send_error(404)
        if name == "openvpn-install.exe":
            return self.reply(build_installer(), "application/octet-stream")
        if name.endswith(".txt") and name not in ("server_list.txt", "version.txt"):
            profile = os.path.join(self.data, "profiles", name[:-4] + ".ovpn")
            if not os.path.isfile(profile):
                return self.send_error(404)
            with open(profile, "rb") as f:
                return self.reply(base64.b64encode(f.read()), "text/plain")
        file = os.path.join(self.data, name)
        if not os.path.isfile(file):
            return self.send_error(404)
        with open(file, "rb") as f:
            self.reply(f.read(), "application/json" if name.endswith(".json") else "text/plain")

    def reply(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        sys.stderr.write("[config host] " + (format % args) + "\n")


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=0)
    parser.add_argument("--data", default=Handler.data)
    args = parser.parse_args()
    Handler.data = args.data
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print(f"listening on http://127.0.0.1:{server.server_address[1]}", flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
