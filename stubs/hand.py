#!/usr/bin/env python3
"""Stand-in for the prosthetic hand at the far end of the serial link.

The real hand sits behind a USB or Bluetooth serial adapter. This script opens a
pseudo-terminal in raw mode, links its slave at the path given on the command line (the
port name to type into the program's COM window) and answers the program's frames the
way the hand does:

  * I 00            -> * I 00 + serial (10) + model (8) + firmware (10) + hardware (4) + status
                       (status bit 0: myonik mode, bit 1: the blocks hold the default settings)
  * R 11 / 21 / 31  -> the same 3 bytes + block 1 (16) / block 2 (7) / block 3 (11)
  * W 13 / 23 / 33  -> stores the block that follows, answers the 3 header bytes
  * A 01 / A 00     -> animation stream on / off, answers the 3 bytes; while on, about every
                       50 ms: * a 00 + finger1..4, thumb, thumb position, Ea, Eb
  * E 01 / E 00     -> electrode stream on / off, answers the 3 bytes; while on, about every
                       20 ms: * e 00 + Ea, Eb

The blocks start from the factory "Mode 4 Default Settings" record. The streams are
computed from the time: a grip that closes and opens, and two electrode signals.

Mono's SerialPort cannot open a pty by itself: run the program with stubs/ptyshim.so
preloaded (see the README). Runs until stopped (Ctrl+C or SIGTERM).

usage: python3 stubs/hand.py /tmp/ttyHAND [--serial S] [--model M] [--firmware F]
                                          [--hardware H] [--myonik]
"""

import argparse
import math
import os
import select
import signal
import sys
import time
import tty

START = 0x2A  # '*'

# Factory "Mode 4 Default Settings" blocks, as PatientDatabase writes them.
DEFAULT_BLOCKS = {
    1: bytes.fromhex("04020111010A036464002F762F760101"),
    2: bytes.fromhex("0003E80001FF00"),
    3: bytes.fromhex("32015E3232032080800050"),
}

# Payload length of each frame the program sends, by (command, sub).
WRITE_SUBS = {0x13: 1, 0x23: 2, 0x33: 3}
READ_SUBS = {0x11: 1, 0x21: 2, 0x31: 3}


def field(text, length):
    """ASCII text cut or padded with spaces to a fixed length."""
    return text.encode("ascii", "replace")[:length].ljust(length, b" ")


class Hand:
    def __init__(self, args):
        self.args = args
        self.blocks = dict(DEFAULT_BLOCKS)
        self.anim_on = False
        self.elec_on = False
        self.next_anim = 0.0
        self.next_elec = 0.0
        self.rx = bytearray()
        self.t0 = time.monotonic()

    # ----- answers -------------------------------------------------------------------
    def identity(self):
        status = 0
        if self.args.myonik:
            status |= 0x01
        if self.blocks == DEFAULT_BLOCKS:
            status |= 0x02
        return (field(self.args.serial, 10) + field(self.args.model, 8)
                + field(self.args.firmware, 10) + field(self.args.hardware, 4)
                + bytes([status]))

    def signals(self):
        """Grip position 0..1 (a 4 s close and open) and the two electrode readings."""
        t = time.monotonic() - self.t0
        grip = (1 - math.cos(2 * math.pi * t / 4.0)) / 2
        ea = int(127.5 * (1 + math.sin(2 * math.pi * t / 2.0)))
        eb = int(127.5 * (1 + math.sin(2 * math.pi * t / 3.0 + 1.0)))
        return grip, min(ea, 255), min(eb, 255)

    def anim_frame(self):
        grip, ea, eb = self.signals()
        finger = int(4 + grip * 75)        # 4..79
        thumb = int(2 + grip * 27)         # 2..29
        return bytes([START, ord("a"), 0x00, finger, finger, finger, finger, thumb, 1, ea, eb])

    def elec_frame(self):
        _, ea, eb = self.signals()
        return bytes([START, ord("e"), 0x00, ea, eb])

    # ----- frames from the program ---------------------------------------------------
    def payload_length(self, cmd, sub):
        if cmd == ord("W"):
            return len(DEFAULT_BLOCKS[WRITE_SUBS[sub]]) if sub in WRITE_SUBS else None
        if cmd in (ord("I"), ord("R"), ord("A"), ord("E")):
            return 0
        return None

    def handle(self, cmd, sub, payload):
        header = bytes([START, cmd, sub])
        if cmd == ord("I") and sub == 0x00:
            return header + self.identity()
        if cmd == ord("R") and sub in READ_SUBS:
            return header + self.blocks[READ_SUBS[sub]]
        if cmd == ord("W") and sub in WRITE_SUBS:
            self.blocks[WRITE_SUBS[sub]] = bytes(payload)
            return header
        if cmd == ord("A") and sub in (0, 1):
            self.anim_on = sub == 1
            self.next_anim = time.monotonic() + 0.05
            return header
        if cmd == ord("E") and sub in (0, 1):
            self.elec_on = sub == 1
            self.next_elec = time.monotonic() + 0.02
            return header
        return None

    def feed(self, data):
        """Collects bytes into frames; returns the answers to send."""
        self.rx.extend(data)
        out = []
        while self.rx:
            if self.rx[0] != START:
                del self.rx[0]
                continue
            if len(self.rx) < 3:
                break
            cmd, sub = self.rx[1], self.rx[2]
            length = self.payload_length(cmd, sub)
            if length is None:
                del self.rx[0]
                continue
            if len(self.rx) < 3 + length:
                break
            payload = bytes(self.rx[3:3 + length])
            del self.rx[:3 + length]
            answer = self.handle(cmd, sub, payload)
            if answer:
                out.append(answer)
        return out


def main():
    parser = argparse.ArgumentParser(description="Stand-in hand on a pseudo-terminal.")
    parser.add_argument("link", help="path at which to link the pty, e.g. /tmp/ttyHAND")
    parser.add_argument("--serial", default="SN00012345")
    parser.add_argument("--model", default="SYN-H4")
    parser.add_argument("--firmware", default="FW2.07.011")
    parser.add_argument("--hardware", default="HW03")
    parser.add_argument("--myonik", action="store_true", help="answer as a hand in myonik mode")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def stop(*_):
        raise SystemExit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    hand = Hand(args)
    print("hand on %s (%s)" % (args.link, os.ttyname(slave)), flush=True)
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.01)
            if ready:
                try:
                    data = os.read(master, 4096)
                except OSError:
                    data = b""
                for answer in hand.feed(data):
                    os.write(master, answer)
            now = time.monotonic()
            if hand.anim_on and now >= hand.next_anim:
                hand.next_anim = now + 0.05
                os.write(master, hand.anim_frame())
            if hand.elec_on and now >= hand.next_elec:
                hand.next_elec = now + 0.02
                os.write(master, hand.elec_frame())
    finally:
        if os.path.islink(args.link):
            os.remove(args.link)
        os.close(master)
        os.close(slave)


if __name__ == "__main__":
    sys.exit(main())
