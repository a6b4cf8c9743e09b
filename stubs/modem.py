#!/usr/bin/env python3
"""Stand-in for the GSM modem, a device that is not rebuilt here: a raw pseudo-terminal, linked at
the path given, that answers AT commands as a modem with echo on and prints each command line.

usage: modem.py PATH [OPERATOR [RSSI]]    e.g. modem.py /dev/ttyUSB0"""
import atexit
import os
import signal
import sys
import tty
import urllib.error
import urllib.request

path = sys.argv[1]
operator = sys.argv[2] if len(sys.argv) > 2 else "Stand-in GSM"
rssi = sys.argv[3] if len(sys.argv) > 3 else "15"

master, slave = os.openpty()
tty.setraw(slave)
if os.path.islink(path) and os.readlink(path).startswith("/dev/pts/"):
    os.unlink(path)
elif os.path.lexists(path):
    sys.exit(path + " is not a link of this stand-in; it is left as it is")
pts = os.ttyname(slave)
os.symlink(pts, path)
atexit.register(lambda: os.path.islink(path) and os.readlink(path) == pts and os.unlink(path))
signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))

store = {}          # slot -> (number, text)
state = {"text": False, "cmee": False, "url": "", "page": b""}


def send(data):
    os.write(master, data if isinstance(data, bytes) else data.encode("latin-1"))


def reply(*lines):
    send("".join("\r\n%s\r\n" % line for line in lines))


def error(code):
    reply("+CMS ERROR: %d" % code if state["cmee"] else "ERROR")


def fetch():
    try:
        with urllib.request.urlopen(state["url"], timeout=10) as r:
            return r.status, r.read()
    except urllib.error.HTTPError as e:
        return e.code, e.read()
    except Exception:
        return 601, b""


def command(line):
    """Answers one command line; returns the number for AT+CMGS, whose text comes next."""
    # Spaces outside quotes are ignored, as "AT+CMGR =3".
    c = '"'.join(p if i % 2 else p.replace(" ", "") for i, p in enumerate(line.split('"')))
    name, _, arg = c.partition("=")
    if c in ("AT", "ATA", "ATH", "AT+HTTPINIT", 'AT+HTTPPARA="CID",1') or c.startswith(("ATD", "AT+SAPBR=")):
        reply("OK")
    elif name in ("AT+CMGF", "AT+CMEE") and arg in ("0", "1"):
        state["text" if name == "AT+CMGF" else "cmee"] = arg == "1"
        reply("OK")
    elif name == "AT+CMGS" and state["text"] and arg.startswith('"'):
        send("\r\n> ")
        return arg.strip('"')
    elif name == "AT+CMGR" and arg.isdigit():
        if int(arg) in store:
            number, text = store[int(arg)]
            reply('+CMGR: "REC READ","%s","",""' % number)
            send(text + "\r\n\r\nOK\r\n")
        else:
            error(321)
    elif name == "AT+CMGD" and arg.isdigit():
        store.pop(int(arg), None)
        reply("OK")
    elif c == "AT+COPS?":
        reply('+COPS: 0,0,"%s"' % operator, "OK")
    elif c == "AT+CSQ":
        reply("+CSQ: %s,0" % rssi, "OK")
    elif c.startswith('AT+HTTPPARA="URL","'):
        state["url"] = line.split('"')[3]
        reply("OK")
    elif c == "AT+HTTPACTION=0":
        reply("OK")
        status, state["page"] = fetch()
        reply("+HTTPACTION: 0,%d,%d" % (status, len(state["page"])))
    elif name == "AT+HTTPREAD" and len(arg.split(",")) == 2:
        start, size = map(int, arg.split(","))
        data = state["page"][start:start + size]
        send("\r\n+HTTPREAD: %d\r\n" % len(data) + data.decode("latin-1") + "\r\nOK\r\n")
    elif c == "AT+CPOWD=1":
        reply("NORMAL POWER DOWN")
        return False
    else:
        reply("ERROR")
    return None


line, number, prev = "", None, ""
while True:
    data = os.read(master, 1024)
    for ch in data.decode("latin-1"):
        if ch == "\n" and prev == "\r":     # CR LF ends a line once
            prev = ch
            continue
        prev = ch
        send(ch)                            # echo on
        if number is not None:              # the text of AT+CMGS, up to Ctrl-Z
            if ch == "\x1a":
                slot = next(i for i in range(1, len(store) + 2) if i not in store)
                store[slot] = (number, line)
                print("text: " + line, flush=True)
                reply("+CMGS: %d" % slot, "OK")
                line, number = "", None
            else:
                line += ch
        elif ch in "\r\n":
            if line.strip():
                print(line, flush=True)
                number = command(line.strip())
                if number is False:         # powered down: silent from now on
                    while True:
                        os.read(master, 1024)
            line = ""
        else:
            line += ch
