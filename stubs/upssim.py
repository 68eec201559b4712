#!/usr/bin/env python3
"""Stands in for the UPS (a Megatec/Q1 serial UPS, one or several on one line), which can't be had here.

Starts socat for a pty pair, PORT (the service's end, default /tmp/ttyUPS) and PORT+"sim" (its own end), and answers
Q1, Q2, Q5, I and F from its state; acts silently on T, TL, Tnn, CT, Q, Snn, SnnRmmmm, C and R. In multi-UPS mode an
address byte 0x01..0x04 comes before the CR (none or 0: queries go to the first UPS, control commands to all); the
service's extended protocol frames the same commands the same way.
It also answers Modbus RTU requests to its address (function 3 read, 6 write; CRC checked, replies with CRC): the
registers from 0x1000 hold the Q1 bits b7..b0, then the Q1 readings in hundredths (input, input fault, output, load,
frequency, battery, temperature); any other register holds what was written to it, else 0. bad_crc=1 spoils the CRC
of its replies.
State changes: "[N:]key=value" words on the command line (at start) or lines written to the control FIFO, e.g.
  echo power=fail > /tmp/upssim.ctl     (power=fail|ok, battery_low=1|0, load=110, fault=1, 2:fault_code=5, ...)
Any attribute of Ups below can be set by name; battery is the voltage of one cell (2 V nominal).
"""
import argparse
import ctypes
import os
import select
import signal
import struct
import subprocess
import sys
import time

FULL, LOW, EMPTY, RUNTIME = 2.25, 1.80, 1.67, 600.0  # volts per cell; seconds from full to empty on battery


class Ups:
    def __init__(self):
        self.input, self.output, self.freq, self.load, self.temp = 230.0, 230.0, 50.0, 25, 25.0
        self.battery, self.power_fail, self.battery_low, self.fault, self.standby, self.beeper = FULL, False, False, False, False, False
        self.fault_code, self.q2 = 0, "11111111"
        self.company, self.model, self.version = "UPSSIM", "SIM-1000", "V1.00"
        self.rated_v, self.rated_a, self.rated_batt, self.rated_freq = 230.0, 4, 48.0, 50.0
        self.test_end = self.off_at = self.on_at = None  # simulated seconds; test_end may be "low"
        self.shutdown, self.output_on = False, True
        self.written, self.bad_crc = {}, False

    def set(self, key, value):
        if key == "power":
            self.power_fail = value == "fail"
        elif key == "battery_low":
            self.battery_low = value == "1"
            self.battery = LOW if self.battery_low else FULL
        else:
            current = getattr(self, key)
            setattr(self, key, bool(int(value)) if isinstance(current, bool) else type(current)(value))

    def tick(self, now, dt):
        testing = self.test_end is not None
        if self.power_fail or testing:
            self.battery = max(EMPTY, self.battery - (FULL - EMPTY) / RUNTIME * dt)
        else:
            self.battery = min(FULL, self.battery + (FULL - EMPTY) / RUNTIME * dt)
        if testing and (self.battery <= LOW if self.test_end == "low" else now >= self.test_end):
            self.test_end = None
        if self.off_at is not None and now >= self.off_at:
            self.off_at, self.output_on = None, False
        if self.on_at is not None and now >= self.on_at:
            self.restore()

    def restore(self):
        self.on_at = self.off_at = None
        self.shutdown, self.output_on = False, True

    def q1(self):
        on = self.output_on
        bits = [self.power_fail, self.battery_low or self.battery <= LOW, False, self.fault, self.standby,
                self.test_end is not None, self.shutdown, self.beeper]
        battery = "%04.1f" % (self.battery * self.rated_batt / 2) if self.standby else "%4.2f" % self.battery
        inp = 0.0 if self.power_fail else self.input
        return "(%05.1f %05.1f %05.1f %03d %04.1f %s %04.1f %s\r" % (
            inp, inp, self.output if on else 0.0, self.load if on else 0, self.freq, battery, self.temp,
            "".join("1" if b else "0" for b in bits))

    def answer(self, text, now):
        if text == "Q1":
            return self.q1()
        if text == "Q2":
            return "(" + self.q2[:8] + "\r"
        if text == "Q5":
            return b"(" + struct.pack(">10H", 0, 0, 0, 0, 0, 0, self.fault_code, 0, 0, 0) + b"\r"
        if text == "I":
            return "#%-15.15s %-10.10s %-10.10s\r" % (self.company, self.model, self.version)
        if text == "F":
            return "#%05.1f %03d %05.2f %04.1f\r" % (self.rated_v, self.rated_a, self.rated_batt, self.rated_freq)
        if text == "T":
            self.test_end = now + 10
        elif text == "TL":
            self.test_end = "low"
        elif text[:1] == "T" and len(text) == 3:
            self.test_end = now + float(text[1:]) * 60
        elif text == "CT":
            self.test_end = None
        elif text == "Q":
            self.beeper = not self.beeper
        elif text[:1] == "S":
            self.shutdown, self.off_at = True, now + float(text[1:3]) * 60
            self.on_at = self.off_at + int(text[4:8]) * 60 if text[3:4] == "R" else None
        elif text == "C":
            self.restore()
        elif text[:1] == "R":
            if text[1:].isdigit():
                self.on_at = now + int(text[1:]) * 60
            else:
                self.restore()
        return None

    def modbus(self, frame):
        address, function, (register, value) = frame[0], frame[1], struct.unpack(">HH", frame[2:6])
        fields = self.q1()[1:].split()
        words = {**self.written, **dict(enumerate([int(fields[7], 2)] + [round(float(f) * 100) for f in fields[:7]], 0x1000))}
        if function == 3:
            reply = struct.pack(">3B%dH" % value, address, 3, value * 2, *(words.get(register + i, 0) for i in range(value)))
        elif function == 6:
            self.written[register], reply = value, frame[:6]
        else:
            return None
        return reply + (b"\0\0" if self.bad_crc else crc16(reply))


def crc16(data):  # Modbus RTU: polynomial 0xA001, from 0xFFFF, low byte first
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return struct.pack("<H", crc)


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--port", default="/tmp/ttyUPS", help="the service's end of the pty pair")
    parser.add_argument("--control", default="/tmp/upssim.ctl", help="control FIFO (made by the simulator)")
    parser.add_argument("--log", help="file that gets every command received, one a line ('S05', 'Q1 @2'; "
                        "a Modbus frame in hex: '01 03 10 00 00 0C 41 0F')")
    parser.add_argument("--ups", default="1", help="addresses of the UPSes on the line, e.g. 1,2")
    parser.add_argument("--scale", type=float, default=1.0, help="simulated seconds per real second")
    parser.add_argument("state", nargs="*", help="[N:]key=value")
    args = parser.parse_args()

    upses = {int(a): Ups() for a in args.ups.split(",")}

    def apply(line):
        target, _, assignment = line.strip().rpartition(":")
        key, _, value = assignment.partition("=")
        try:
            for address, ups in upses.items():
                if not target or int(target) == address:
                    ups.set(key.strip(), value.strip())
        except (AttributeError, ValueError) as error:
            print("upssim: bad state %r: %s" % (line, error), file=sys.stderr, flush=True)

    for line in args.state:
        apply(line)

    link = args.port + "sim"
    for path in (args.port, link, args.control):
        if os.path.lexists(path):
            os.unlink(path)
    socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + args.port, "pty,raw,echo=0,link=" + link],
                             preexec_fn=lambda: ctypes.CDLL(None).prctl(1, signal.SIGTERM))  # PR_SET_PDEATHSIG
    while not (os.path.exists(args.port) and os.path.exists(link)):
        if socat.poll() is not None:
            sys.exit("upssim: socat failed")
        time.sleep(0.05)
    line_fd = os.open(link, os.O_RDWR | os.O_NOCTTY)
    os.mkfifo(args.control)
    control_fd = os.open(args.control, os.O_RDONLY | os.O_NONBLOCK)
    keep_open = os.open(args.control, os.O_WRONLY)  # so the FIFO never reads as closed
    log = open(args.log, "a", buffering=1) if args.log else None
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("upssim: ready on %s (UPS %s, control %s)" % (args.port, args.ups, args.control), flush=True)

    start, last = time.monotonic(), 0.0
    received, control = b"", b""
    try:
        while True:
            ready, _, _ = select.select([line_fd, control_fd], [], [], 0.1)
            now = (time.monotonic() - start) * args.scale
            for ups in upses.values():
                ups.tick(now, now - last)
            last = now
            if control_fd in ready:
                control += os.read(control_fd, 4096)
                *lines, control = control.split(b"\n")
                for line in lines:
                    if line.strip():
                        apply(line.decode())
            if line_fd not in ready:
                continue
            received += os.read(line_fd, 4096)
            while received[:1] and received[0] < 0x20 and len(received) >= 8:  # Modbus RTU: address, function, 4, CRC
                frame, received = received[:8], received[8:]
                if log:
                    log.write(frame.hex(" ").upper() + "\n")
                reply = crc16(frame[:6]) == frame[6:] and frame[0] in upses and upses[frame[0]].modbus(frame)
                if reply:
                    os.write(line_fd, reply)
            if received[:1] and received[0] < 0x20:
                continue
            *commands, received = received.split(b"\r")
            for command in commands:
                address = command[-1] if command and command[-1] < 0x20 else None
                text = (command[:-1] if address is not None else command).decode("ascii", "replace")
                if log:
                    log.write(text + (" @%d" % address if address is not None else "") + "\n")
                for number in [address] if address else sorted(upses):
                    try:
                        reply = number in upses and upses[number].answer(text, now)
                    except ValueError:
                        print("upssim: bad command %r" % command, file=sys.stderr, flush=True)
                        reply = None
                    if reply:
                        os.write(line_fd, reply.encode("ascii") if isinstance(reply, str) else reply)
                        break
    finally:
        socat.terminate()
        socat.wait()
        os.unlink(args.control)


if __name__ == "__main__":
    main()
