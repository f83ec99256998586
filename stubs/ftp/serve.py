#!/usr/bin/python3
# Stand-in for the maker's update server: a real FTP server (pyftpdlib, from Debian's
# python3-pyftpdlib) serving stubs/ftp/root read-only on 127.0.0.1 only. Port: first argument
# (default 2121, as in eid_update.config); user tagmanager, password rs420update. Passive mode, and
# active mode (the server connects back to 127.0.0.1). Builds the installer stand-in first (Mono's
# mcs). Runs until killed. A file asked for with "_cut" in its name is the same file without it,
# whose download the data connection resets (RST) at most a hundredth of the file before its end.
import os
import socket
import struct
import subprocess
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import DTPHandler, FTPHandler
from pyftpdlib.servers import FTPServer

CUT = '_cut'


class CutDTPHandler(DTPHandler):
    def close(self):
        if self.cmd_channel.cut and not self._closed:
            self.socket.setsockopt(socket.SOL_SOCKET, socket.SO_LINGER, struct.pack('ii', 1, 0))
        super().close()


class Handler(FTPHandler):
    dtp_handler = CutDTPHandler
    cut = False

    def ftp_SIZE(self, path):
        # The program asks SIZE before any TYPE I; answer it in ASCII mode too.
        mode, self._current_type = self._current_type, 'i'
        try:
            return super().ftp_SIZE(path.replace(CUT, ''))
        finally:
            self._current_type = mode

    def ftp_RETR(self, file):
        self.cut = CUT in os.path.basename(file)
        if not self.cut:
            return super().ftp_RETR(file)
        with open(file.replace(CUT, ''), 'rb') as f:
            data = f.read()
        block = max(len(data) // 100, 1)
        self.push_dtp_data(data[:(len(data) - 1) // block * block], cmd='RETR')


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
