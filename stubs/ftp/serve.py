#!/usr/bin/python3
# Stand-in for the maker's update server: a real FTP server (pyftpdlib, from Debian's
# python3-pyftpdlib) serving stubs/ftp/root read-only on 127.0.0.1 only. Port: first argument
# (default 2121, as in eid_update.config); user tagmanager, password rs420update. Passive mode, and
# active mode (the server connects back to 127.0.0.1). Builds the installer stand-in first (Mono's
# mcs). Runs until killed.
import os
import subprocess
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class Handler(FTPHandler):
    def ftp_SIZE(self, path):
        # The program asks SIZE before any TYPE I; answer it in ASCII mode too.
        mode, self._current_type = self._current_type, 'i'
        try:
            return super().ftp_SIZE(path)
        finally:
            self._current_type = mode


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    src = os.path.join(here, 'EidTagManagerSetup.cs')
    exe = os.path.join(here, 'root', 'RS420', 'TagManager', 'EidTagManagerSetup.exe')
    if not os.path.exists(exe) or os.path.getmtime(exe) < os.path.getmtime(src):
        subprocess.check_call(['mcs', '-nologo', '-target:winexe', '-r:System.Windows.Forms', '-out:' + exe, src])
    auth = DummyAuthorizer()
    auth.add_user('tagmanager', 'rs420update', os.path.join(here, 'root'), perm='elr')
    Handler.authorizer = auth
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 2121
    FTPServer(('127.0.0.1', port), Handler).serve_forever()


if __name__ == '__main__':
    main()
