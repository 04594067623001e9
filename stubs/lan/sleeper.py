#!/usr/bin/env python3
# Stand-in for a sleeping computer on the LAN: runs inside the network namespace zt-lan (start.sh) as the
# host of one stand-in computer of stubs/network (DESKTOP-02: the namespace's address is its IP). Its
# state is the State line of its description file: while it says asleep, the namespace ignores ping;
# a valid Wake-on-LAN magic packet for its MAC (6 x FF, then the MAC 16 times) on UDP port 9, sent to
# its IP or to the namespace's broadcast address, sets State = awake and ping answers again. When
# another program writes State = asleep (shutdown -s through the WMI stand-in), ping stops answering.
#
#   python3 sleeper.py --pointer FILE [--computer NAME]
# FILE holds the path of the network folder in use; it is read again on every check, so a test points
# the sleeper at its own copy of stubs/network by writing that copy's path into FILE.
import argparse
import os
import socket

ICMP = "/proc/sys/net/ipv4/icmp_echo_ignore_all"


def description(pointer, computer):
    try:
        with open(pointer) as f:
            return os.path.join(f.read().strip(), computer + ".txt")
    except OSError:
        return ""


def header(lines):
    """The Key = Value pairs of the [Computer] block, with the index of each line."""
    values, inside = {}, False
    for i, line in enumerate(lines):
        text = line.strip()
        if text.startswith("["):
            inside = text.lower() == "[computer]"
        elif inside and "=" in text and not text.startswith("#"):
            key, value = text.split("=", 1)
            values[key.strip().lower()] = (value.strip(), i)
    return values


def read(path):
    try:
        with open(path) as f:
            return f.read().splitlines()
    except OSError:
        return []


def set_ping(awake):
    with open(ICMP, "w") as f:
        f.write("0" if awake else "1")


def wake(path):
    lines = read(path)
    state = header(lines).get("state")
    if state is None:
        return
    set_ping(True)
    lines[state[1]] = "State = awake"
    # written beside and renamed, so that a reader never sees half a file
    with open(path + ".waking", "w") as f:
        f.write("\n".join(lines) + "\n")
    os.replace(path + ".waking", path)


def main():
    p = argparse.ArgumentParser(description="stand-in for a sleeping computer on the LAN")
    p.add_argument("--pointer", required=True)
    p.add_argument("--computer", default="DESKTOP-02")
    a = p.parse_args()
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(("0.0.0.0", 9))
    sock.settimeout(0.2)
    while True:
        try:
            data = sock.recv(2048)
        except socket.timeout:
            data = None
        path = description(a.pointer, a.computer)
        values = header(read(path))
        if data is not None and "mac" in values:
            mac = bytes.fromhex(values["mac"][0].replace("-", "").replace(":", ""))
            if b"\xff" * 6 + mac * 16 in data:
                wake(path)
                continue
        set_ping(values.get("state", ("asleep",))[0].lower() == "awake")


if __name__ == "__main__":
    main()
