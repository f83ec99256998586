#!/usr/bin/env python3
# Stand-in for the RFID stick reader, a device these machines lack. It sits on the far end of a
# pseudo-terminal and answers the commands the program's reader library really sends: the RS420
# text protocol (default) or the RS3x letter protocol (--rs3x). All state is held in memory, so
# what the program writes is what it reads back. It links the pty as DIR/NAME (the program opens
# upper-case port names as relative paths under Mono), can show itself in the device table read by
# stubs/USBClassLibrary and stubs/InTheHand.Net (--usb, --bt) and can seed Mono's registry with its
# port (--registry). Prints "READY <link>" when ready and runs until killed. Standard library only.
import argparse
import datetime
import os
import pty
import re
import select
import signal
import sys
import time
import tty

# One NUL this long after a reply: Mono's ReadExisting throws on an empty buffer. After a session's
# binary stream the program reads on until 500 ms pass without a byte, so that NUL waits QUIET_DELAY,
# past that wait, and is still pending when the program's next command begins.
FILLER_DELAY, QUIET_DELAY = 0.35, 0.7
NOW = datetime.datetime.now


class Tag:
    def __init__(self, eid, ts, de=('', '', '', ''), ttype=3):
        self.eid, self.ts, self.de, self.ttype = eid, ts, list(de), ttype


class Session:
    def __init__(self, sid, name, created, tags, fields=()):
        self.id, self.name, self.created, self.tags, self.fields = sid, name, created, tags, list(fields)


def sample_sessions():
    """A few sessions of made-up tags so that downloads have something to show."""
    base = datetime.datetime(2024, 3, 15, 10, 20, 30)
    breeds = ('Angus', 'Hereford', 'Limousin')
    pen_a = [Tag('982000123456%03d' % (789 + i), base + datetime.timedelta(minutes=i),
                 (breeds[i % 3], 'Pen A', 'Cow' if i % 2 else 'Bull', ''), 1 if i % 4 == 0 else 3)
             for i in range(12)]
    pen_b = [Tag('982000123457%03d' % i, base + datetime.timedelta(days=1, minutes=i)) for i in range(3)]
    ewes = [Tag('826000004567%03d' % (10 * i), base + datetime.timedelta(days=2, minutes=i),
                ('Texel', '', '', 'Lamb %d' % i)) for i in range(5)]
    return [Session(1, 'Pen A', base, pen_a), Session(2, 'Pen B', base + datetime.timedelta(days=1), pen_b),
            Session(3, 'Ewes', base + datetime.timedelta(days=2), ewes)]


def eid_code(eid):
    """15-digit EID (3-digit country, 12-digit id) to the 64-bit ISO code the library decodes."""
    country, ident = int(eid[:3]), int(eid[3:])
    return ((1 if country else 0) << 63) + (country << 38) + ident


def bcd(value):
    return ((value // 10) << 4) | (value % 10)


def lines(*texts):
    return ''.join(t + '\r\n' for t in texts).encode('utf-8')


class RS420:
    """RS420 text protocol: commands end in \\r, replies are \\r\\n lines."""
    MODEL, SERIAL, CAPACITY = 'RS420', '0012345', 10000
    on_boot = staticmethod(lambda: None)
    # id, location, type, min, max, name, value; type-8 entries are the options of the type 7 above
    VARIABLES = [
        (1, '1.1', 7, 1, 3, 'Output format', '1 (ISO)'),
        (0, '1.1', 8, 0, 0, 'ISO', ''),
        (0, '1.1', 8, 0, 0, 'HEX', ''),
        (0, '1.1', 8, 0, 0, 'DEC', ''),
        (2, '1.1', 2, 0, 255, 'Duplicate window', '10'),
        (3, '1.1', 1, 0, 1, 'Show tag type', '1'),
        (20, '1.2', 3, 0, 3600, 'Auto off time', '300'),
        (21, '1.2', 4, 0, 86400, 'Session time out', '0'),
        (22, '1.2', 1, 0, 1, 'New session at power on', '0'),
        (312, '1.3', 7, 1, 4, 'Alerts', '1 (Beep)'),
        (0, '1.3', 8, 0, 0, 'Beep', ''),
        (0, '1.3', 8, 0, 0, 'Vibrate', ''),
        (0, '1.3', 8, 0, 0, 'Beep and vibrate', ''),
        (0, '1.3', 8, 0, 0, 'Silent', ''),
        (40, '1.3', 2, 0, 10, 'Volume', '5'),
        (328, '1.4', 6, 6, 6, 'BT address', '001122AABBCC'),
        (330, '1.4', 10, 0, 16, 'BT name', '"RS420-0012345"'),
        (10, '1.4', 10, 0, 16, 'Match string', '""'),
        (9, '1.5', 1, 0, 1, 'Echo', '0'),
        (305, '1.5', 1, 0, 1, 'Native mode', '1'),
    ]

    def __init__(self):
        self.buf = b''
        self.vars = [list(v) for v in self.VARIABLES]
        self.sessions = sample_sessions()
        self.current, self.compare, self.upload = 3, 0, None
        self.profiles = {}          # slot -> (name, {id: value})
        self.de_lists = []          # [name, short, active, items]
        self.session_names = []
        self.clock = datetime.timedelta()
        self.bt_name = self.MODEL + '-' + self.SERIAL

    @property
    def echo(self):
        return self.var(9)[6] == '1'

    def var(self, vid):
        return next((v for v in self.vars if v[0] == vid and vid != 0), None)

    def feed(self, data):
        self.buf += data
        replies = []
        while b'\r' in self.buf:
            raw, self.buf = self.buf.split(b'\r', 1)
            raw = raw.lstrip(b'\n\0')
            if not raw:
                continue
            text = raw.decode('utf-8', 'replace')
            echo = self.echo
            reply = self.command(text)
            if reply is not None:
                replies.append((lines(text) if echo else b'') + reply)  # echo: the command line, then \r\n
        return replies

    def command(self, text):
        name, _, arg = text.partition(' ')
        if name == 'v':  # ping and keep-alive
            return lines('OK(%s)' % self.MODEL)
        if name in ('++', '--'):  # enter and leave command mode
            return lines('OK')
        handler = getattr(self, 'c_' + name, None) if re.match(r'^[a-z_]+$', name) else None
        if handler is None:
            return lines('ERR')
        try:
            return handler(arg)
        except Exception:  # a malformed command or an unknown id, list, slot or session
            return lines('ERR')

    # reader information and variables
    def c_ri(self, arg):
        used = sum(len(s.tags) for s in self.sessions) * 100 // self.CAPACITY
        return lines('Model: ' + self.MODEL, 'Serial: ' + self.SERIAL, 'FW version: 1.10.00, build 42',
                     'P/N: 420-001', 'Used memory: %d %%' % used, 'OK')

    def c_vt(self, arg):
        return lines(*['\t'.join(str(f) for f in v) for v in self.vars] + ['OK'])

    def c_vw(self, arg):
        vid, _, value = arg.partition(' ')
        v = self.var(int(vid))
        vtype, low, high = v[2], v[3], v[4]
        if vtype == 1 and value not in ('0', '1'):
            raise ValueError
        if vtype in (2, 3, 4) and not low <= int(value) <= high:
            raise ValueError
        if vtype == 6:
            value = value.replace(':', '').upper()
            if not (low <= len(value) // 2 <= high and len(value) % 2 == 0) or not re.match('^[0-9A-F]*$', value):
                raise ValueError
        if vtype == 7:
            index = self.vars.index(v)
            options = []
            for o in self.vars[index + 1:]:
                if o[2] != 8:
                    break
                options.append(o[5])
            if not 1 <= int(value) <= len(options):
                raise ValueError
            value = '%d (%s)' % (int(value), options[int(value) - 1])
        if vtype == 10:
            value = value.strip('"')
            if len(value) > high:
                raise ValueError
            value = '"%s"' % value
        v[6] = value
        return lines('OK')

    def c_load_defaults(self, arg):
        self.vars = [list(v) for v in self.VARIABLES]
        return lines('OK')

    # profiles: up to four slots holding the variable values
    def c_read_profiles(self, arg):
        # a profile saved with no name has an empty name field
        return lines(*['%d,%d,%s' % (slot, slot, '"%s"' % p[0] if p[0] else '') for slot, p in sorted(self.profiles.items())]
                     + ['OK'])

    def c_save_profile(self, arg):
        free = [slot for slot in range(1, 5) if slot not in self.profiles]
        self.profiles[free[0]] = (arg.strip('"'), {v[0]: v[6] for v in self.vars if v[0]})
        return lines('OK')

    def c_open_profile(self, arg):
        for vid, value in self.profiles[int(arg)][1].items():
            self.var(vid)[6] = value
        return lines('OK')

    def c_clear_profile(self, arg):
        del self.profiles[int(arg)]
        return lines('OK')

    # data-entry lists and custom session names
    def c_read_de_headers(self, arg):
        return lines(*['%d,"%s","%s",%d' % (i + 1, d[0], d[1], d[2]) for i, d in enumerate(self.de_lists)] + ['OK'])

    def c_create_de_list(self, arg):
        name, short = re.match(r'^"([^"]*)" "([^"]*)"$', arg).groups()
        self.de_lists.append([name, short, 0, []])
        return lines('OK')

    def c_add_de(self, arg):
        index, item = re.match(r'^(\d+) "([^"]*)"$', arg).groups()
        self.de_lists[int(index) - 1][3].append(item)
        return lines('OK')

    def c_read_de_list(self, arg):
        items = self.de_lists[int(arg) - 1][3]
        return lines(*([','.join('"%s"' % i for i in items)] if items else []) + ['OK'])

    def c_clear_de_lists(self, arg):
        self.de_lists = []
        return lines('OK')

    def c_set_de_list(self, arg):
        active = [int(a) for a in arg.split()]
        if any(not 1 <= a <= len(self.de_lists) for a in active):
            raise ValueError
        for i, d in enumerate(self.de_lists):
            d[2] = 1 if i + 1 in active else 0
        return lines('OK')

    def c_get_session_names(self, arg):
        names = self.session_names
        return lines(*([','.join('"%s"' % n for n in names)] if names else []) + ['OK'])

    def c_add_session_name(self, arg):
        self.session_names.append(arg.strip('"'))
        return lines('OK')

    def c_clear_session_names(self, arg):
        self.session_names = []
        return lines('OK')

    # clock, kept as an offset from this machine's clock
    def c_get_date(self, arg):
        return lines((NOW() + self.clock).strftime('%y%m%d'))

    def c_get_time(self, arg):
        return lines((NOW() + self.clock).strftime('%H%M%S'))

    def c_set_date(self, arg):
        now = NOW()
        day = datetime.datetime.strptime(arg, '%y%m%d')
        self.clock = datetime.datetime.combine(day.date(), (now + self.clock).time()) - now
        return lines('OK')

    def c_set_time(self, arg):
        now = NOW()
        clock = datetime.datetime.strptime(arg, '%H%M%S').time()
        self.clock = datetime.datetime.combine((now + self.clock).date(), clock) - now
        return lines('OK')

    # sessions
    def session(self, sid):
        return next(s for s in self.sessions if s.id == int(sid))

    def c_read_headers_date(self, arg):
        return lines(*['%d,%d,%d,"%s",%s' % (s.id, s.id, len(s.tags), s.name, s.created.strftime('%y%m%d%H%M%S'))
                       for s in self.sessions] + ['OK'])

    def c_get_current(self, arg):
        return lines('OK(%d)' % self.current)

    def c_get_compare(self, arg):
        return lines('OK(%d)' % self.compare)

    def c_open_compare(self, arg):
        self.compare = self.session(arg).id
        return lines('OK')

    def c_read_session(self, arg):
        """Binary stream: records of length byte + typed fields, ended by a zero length byte."""
        stream = b''
        for index, tag in enumerate(self.session(arg).tags, 1):
            t = tag.ts
            fields = (b'\x01' + index.to_bytes(2, 'big') + b'\x02' + eid_code(tag.eid).to_bytes(8, 'big')
                      + b'\x0b' + bytes(bcd(x) for x in (t.year - 2000, t.month, t.day, t.hour, t.minute, t.second))
                      + b'\x09' + bytes([tag.ttype]))
            for k, text in enumerate(tag.de):
                fields += bytes([5 + k]) + text.encode('latin-1', 'replace')[:40] + b'\0'
            stream += bytes([len(fields)]) + fields
        return lines('START BINARY') + stream + b'\0'

    def c_write_header(self, arg):
        names = re.findall(r'"([^"]*)"', arg)
        sid = max([s.id for s in self.sessions] + [0]) + 1
        self.upload = Session(sid, names[0], NOW() + self.clock, [], names[1:])
        self.sessions.append(self.upload)
        return lines('OK(%d)' % sid)

    def c_write_tag(self, arg):
        m = re.match(r'^(\d+),([0-9A-F]{16}),(\d{12}),((?:"[^"]*",)*)([0-9A-F]{4,})$', arg)
        units = arg[:-len(m.group(5))].replace('write_tag ', '').encode('utf-16-le')
        if sum(int.from_bytes(units[i:i + 2], 'little') for i in range(0, len(units), 2)) != int(m.group(5), 16) \
                or self.upload is None:
            return lines('ERR')
        code = int(m.group(2), 16)
        eid = '%03d%012d' % ((code >> 38) & 0x3FF, code & ((1 << 38) - 1))
        ts = datetime.datetime.strptime(m.group(3), '%y%m%d%H%M%S')
        de = re.findall(r'"([^"]*)"', m.group(4))[:4]  # a tag written without data entries has none
        self.upload.tags.append(Tag(eid, ts, de))
        return lines('OK')

    def c_clear_session(self, arg):
        if arg == 'all':
            self.sessions, self.current, self.compare = [], 0, 0
        else:
            self.sessions.remove(self.session(arg))
        return lines('OK')

    def c_fsh_format(self, arg):
        self.profiles, self.de_lists, self.session_names = {}, [], []
        return self.c_clear_session('all')

    def c_boot(self, arg):
        self.on_boot()  # the reader restarts into its USB HID loader; nothing is answered


class RS3x:
    """RS3x letter protocol: P, G, l, C, ESC p/n act at once; B, M, O, I, Y, ESC P/N read to \\r."""
    NAME, CAPACITY = '*Valbelio RS320', 1000
    DEFAULTS = {'B': 0x8203C4, 'I': 0x0004, 'M': 0x30, 'O': 0x1E}

    def __init__(self):
        self.buf = b''
        self.reg = dict(self.DEFAULTS)
        self.bt_name, self.pairing = 'Reader01', '0123456789AB'
        self.sessions = [[t.eid for t in s.tags] for s in sample_sessions()]
        self.echo = False

    def count(self):
        return sum(len(s) for s in self.sessions)

    def tag_line(self, eid):
        b = self.reg['B']
        initial = {0: '#', 1: 'L', 2: 'X', 3: 'G'}.get(b & 0x07, '')
        kind = 'F' if b & 0x60 == 0 else ''
        delimiter = {0x00: '\t', 0x08: ';', 0x10: ',', 0x18: ' '}.get(b & 0x98, '')
        return initial + kind + eid[:3] + delimiter + eid[3:]

    def feed(self, data):
        self.buf += data
        replies = []
        while self.buf:
            c = chr(self.buf[0])
            if c in '\r\n\0':
                self.buf = self.buf[1:]
            elif c == '\x1b' or c in 'BMOIY':
                if c == '\x1b' and len(self.buf) > 1 and chr(self.buf[1]) in 'pn':
                    key, self.buf = chr(self.buf[1]), self.buf[2:]
                    value = self.pairing if key == 'p' else self.bt_name
                    replies.append(lines('\x1b' + key, '*\x1b%s-%s' % (key.upper(), value)))
                    continue
                if b'\r' not in self.buf:
                    break
                raw, self.buf = self.buf.split(b'\r', 1)
                self.setting(raw.decode('utf-8', 'replace'))
            else:
                self.buf = self.buf[1:]
                replies.append(self.letter(c))
        return replies

    def setting(self, text):
        """Write-only settings; nothing is answered."""
        try:
            if text.startswith('\x1bP'):
                if re.match(r'^[0-9A-F?]{12}$', text[2:]):
                    self.pairing = text[2:]
            elif text.startswith('\x1bN'):
                self.bt_name = text[2:15]
            elif text[0] == 'Y':
                self.reg = dict(self.DEFAULTS)
            else:
                self.reg[text[0]] = int(text[1:], 16)
        except (ValueError, IndexError):
            pass

    def letter(self, c):
        if c == 'P':
            free = self.CAPACITY - self.count()
            return lines('P', self.NAME, '*HW-0100', '*SW-0203', '*PR-0001', '*B-%06X' % self.reg['B'],
                         '*I-%04X' % self.reg['I'], '*M-%02X' % self.reg['M'], '*O-%02X' % self.reg['O'],
                         '*F-%04d' % free, '*L-%04d' % self.count(), '*\x1bN-' + self.bt_name,
                         '*\x1bP-' + self.pairing)
        if c == 'G':
            separator = self.tag_line('0' * 15)
            dump = []
            for i, session in enumerate(self.sessions):
                dump += ([separator] if i else []) + [self.tag_line(eid) for eid in session]
            return lines('G', *dump)
        if c == 'l':
            return lines('l', '*L-%04d' % self.count())
        if c == 'C':
            self.sessions = [[]]
            return lines('C')
        return lines(c, '*E01')


def write_all(fd, data):
    while data:
        data = data[os.write(fd, data):]


def edit_table(path, line, add):
    text = open(path).read().splitlines() if os.path.exists(path) else []
    if add:
        text.append(line)
    elif line in text:
        text.remove(line)
    with open(path, 'w') as f:
        f.write(''.join(t + '\n' for t in text))


def main():
    ap = argparse.ArgumentParser(description='Stand-in RFID stick reader on a pseudo-terminal.')
    ap.add_argument('--dir', default=os.getcwd())
    ap.add_argument('--name', default='COM9')
    ap.add_argument('--rs3x', action='store_true')
    ap.add_argument('--usb', action='store_true')
    ap.add_argument('--bt', action='store_true')
    ap.add_argument('--fill', type=int, default=0, help='RS3x: this many more tags in memory')
    ap.add_argument('--registry', action='store_true')
    args = ap.parse_args()
    reader = RS3x() if args.rs3x else RS420()
    if args.fill:
        reader.sessions.append(['982000000%06d' % i for i in range(args.fill)])

    master, slave = pty.openpty()   # the slave stays open here, so the program can reopen the port
    tty.setraw(slave)
    link = os.path.join(os.path.abspath(args.dir), args.name)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    table = os.environ.get('STUB_DEVICE_TABLE')
    entries = []
    if args.usb:
        entries.append('usb 25E5 0088 Ports ' + args.name)
    if args.bt:
        entries.append('bt 00A0961A2B3C %s %s' % (reader.bt_name, args.name))
    if entries and not table:
        sys.exit('--usb and --bt need STUB_DEVICE_TABLE')
    for entry in entries:
        edit_table(table, entry, True)
    if table:  # after boot the loader shows in the table until the stand-in stops
        entries.append('usb 25E5 0001 HIDClass -')
        reader.on_boot = lambda: edit_table(table, entries[-1], True)
    if args.registry:
        key = os.path.join(os.environ.get('MONO_REGISTRY_PATH', '/etc/mono/registry'),
                           'LocalMachine', 'hardware', 'devicemap', 'serialcomm')
        os.makedirs(key, exist_ok=True)
        # the kind of device name GarlaFen types the port's link by: a USB, Bluetooth or serial port
        kind = 'USBSER000' if args.usb else 'BthModem0' if args.bt else 'Serial0'
        with open(os.path.join(key, 'values.xml'), 'w') as f:
            f.write('<values><value name="\\Device\\%s" type="string">%s</value></values>' % (kind, args.name))
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    print('READY ' + link, flush=True)

    filler_at = None
    try:
        while True:
            wait = None if filler_at is None else max(0.0, filler_at - time.monotonic())
            if select.select([master], [], [], wait)[0]:
                filler_at = None
                for reply in reader.feed(os.read(master, 4096)):
                    write_all(master, reply)
                    filler_at = time.monotonic() + (QUIET_DELAY if b'START BINARY' in reply else FILLER_DELAY)
            elif filler_at is not None:
                os.write(master, b'\0')
                filler_at = None
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(link):
            os.remove(link)
        for entry in entries:
            edit_table(table, entry, False)


if __name__ == '__main__':
    main()
