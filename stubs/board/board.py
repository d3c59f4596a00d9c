#!/usr/bin/env python3
"""Stand-in for the target board, a device that is not here.

It opens a pseudo-terminal, makes it raw, links it at the path given as its argument (default
/dev/ttyUSB0) and plays the board's side of the serial protocol that Form1 speaks: the handshake,
the signal upload in 256-byte chunks, and the 4096-byte result frame. On the 1024 samples it
receives it runs an adaptive FIR filter, an LMS line enhancer, and sends back the error signal and
the DFT of each quarter of it. Standard library only.
"""
import cmath
import math
import os
import struct
import sys
import time
import tty

TAPS = 16        # length of the adaptive FIR filter
STEP = 0.05      # normalised LMS step size
PAUSE = 0.05     # Form1 discards its input right after each write: answer a little later


def read_exact(fd, count):
    data = b''
    while len(data) < count:
        data += os.read(fd, count - len(data))
    return data


def int16(value):
    return struct.pack('>h', max(-32768, min(32767, int(round(value)))))


def line_enhancer(samples):
    """Predicts each sample from the TAPS before it; the error is the sample minus the prediction.

    The narrowband sine is predictable and is learned away; the wideband noise is not, and stays.
    """
    weights = [0.0] * TAPS
    error = []
    for n, sample in enumerate(samples):
        past = [samples[n - 1 - k] if n - 1 - k >= 0 else 0 for k in range(TAPS)]
        e = sample - sum(w * p for w, p in zip(weights, past))
        power = sum(p * p for p in past) + 1e-9
        weights = [w + STEP * e * p / power for w, p in zip(weights, past)]
        error.append(e)
    return error


def frame(error):
    """The 1024 error samples, then for each quarter of them the first 128 real parts of its DFT
    followed by the first 128 imaginary parts; every value an int16, high byte first."""
    out = b''.join(int16(e) for e in error)
    quarter = len(error) // 4
    for q in range(4):
        part = error[q * quarter:(q + 1) * quarter]
        bins = [sum(x * cmath.exp(-2j * math.pi * k * n / quarter) for n, x in enumerate(part))
                for k in range(quarter // 2)]
        out += b''.join(int16(b.real) for b in bins) + b''.join(int16(b.imag) for b in bins)
    return out


def serve(fd):
    answers = {b'h': b'h', b'a': b'a', b'n': b'd'}
    while True:
        command = read_exact(fd, 1)
        if command in answers:
            os.write(fd, answers[command])
        elif command == b's':
            os.write(fd, b'k')
            length = struct.unpack('<I', read_exact(fd, 4))[0]
            os.write(fd, b'c')
            data = b''
            while len(data) < length:
                data += read_exact(fd, min(256, length - len(data)))
                time.sleep(PAUSE)
                os.write(fd, b'p')
            os.write(fd, b'y')
            samples = struct.unpack('>%dh' % (length // 2), data)
            result = frame(line_enhancer(samples))
            # Form1 starts collecting the frame only once it has read "y".
            time.sleep(0.5)
            os.write(fd, result)


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB0'
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print('board on ' + link, flush=True)
    try:
        serve(master)
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
