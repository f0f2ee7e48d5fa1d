#!/usr/bin/env python3
"""Stand-in for the serial radio module that PELDENOR configures (no such device is here).

It opens a pseudo-terminal, links its far end to the port path given on the command line
(for example /dev/ttyUSB0, so that it shows in the program's port list), prints each command
it receives and answers the AT commands that Form1 sends, keeping the settings in a table.
Usage: python3 stubs/module.py /dev/ttyUSB0
"""
import os
import signal
import sys
import tty

FACTORY = {"WMCFG": "1", "TMCFG": "1", "PWCFG": "0", "PIDCFG": "4660", "UBCFG": "7",
           "DMCFG": "10", "TFICFG": "2", "TLCFG": "1", "UPCFG": "0", "TFOCFG": "0"}
INFO = {"AT+VER": "V1.0", "AT+DINFO=SELFS": "1F2E", "AT+DINFO=SELFE": "00124B0001A2B3C4"}


class Module:
    def __init__(self):
        self.settings = dict(FACTORY)
        self.echo = False

    def answer(self, line):
        if line in INFO:
            return INFO[line]
        if line == "AT+ECHO=1":
            self.echo = True
            return "OK"
        if line in ("AT+EXIT", "AT+RSTART"):
            return "OK"
        if line == "AT+DFCFG":
            self.settings = dict(FACTORY)
            return "OK"
        name, _, value = line[3:].partition("=")
        if line.startswith("AT+") and name in self.settings:
            if value == "?":
                return "+%s:%s" % (name, self.settings[name])
            if value.isdigit():
                self.settings[name] = value
                return "OK"
        return "ERROR"

    def feed(self, buf):
        """Takes every whole command from the start of buf; returns the rest and the replies."""
        out = b""
        while buf:
            if buf.startswith(b"0"):
                print("0", flush=True)
                buf = buf[1:]
            elif buf.startswith(b"+++"):
                print("+++", flush=True)
                out += b"OK\r\n"
                buf = buf[3:]
            elif b"+++".startswith(buf) or b"\r\n" not in buf:
                break
            else:
                line, buf = buf.split(b"\r\n", 1)
                line = line.decode("ascii", "replace")
                print(line, flush=True)
                echo = line + "\r\n" if self.echo else ""
                out += (echo + self.answer(line) + "\r\n").encode("ascii")
        return buf, out


def main(path):
    master, slave = os.openpty()
    tty.setraw(slave)
    pts = os.ttyname(slave)
    os.symlink(pts, path + ".new")
    os.replace(path + ".new", path)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("module on %s (%s)" % (path, pts), flush=True)
    module, buf = Module(), b""
    try:
        while True:
            buf, out = module.feed(buf + os.read(master, 1024))
            if out:
                os.write(master, out)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(path) and os.readlink(path) == pts:
            os.remove(path)


if __name__ == "__main__":
    main(sys.argv[1])
