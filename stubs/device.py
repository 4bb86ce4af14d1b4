#!/usr/bin/env python3
"""Stand-in for the devices on the LAN (run by stubs/lan in the devices' namespace).
Each line of devices.txt is one device. On the discovery request "D" on UDP port 30308
every device answers the sender from its own address; a 46-byte settings packet gives the
device with its MAC a new IP, name and flags.
Usage: device.py DEVICES_FILE INTERFACE (the interface that takes new addresses)."""
import ipaddress
import socket
import subprocess
import sys

PORT = 30308


def load(path):
    devices = []
    for text in open(path):
        fields = text.split()
        if not fields or fields[0].startswith("#"):
            continue
        ip, kind, name, mac, hv, sv = fields[:6]
        flags = fields[6] if len(fields) > 6 else None
        devices.append({"ip": ip, "type": kind, "name": name, "mac": mac, "hv": hv, "sv": sv, "flags": flags})
    return devices


def reply(device):
    lines = [device["type"], device["name"].ljust(16), device["mac"], device["hv"], device["sv"]]
    if device["flags"] is not None:
        lines.append(device["flags"])
    return "\r\n".join(lines).encode("ascii")


def answer(device, sender):
    out = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    out.bind((device["ip"], 0))
    out.sendto(reply(device), sender)
    out.close()


def take_settings(devices, packet):
    if sum(packet[:45]) & 0xFF != packet[45]:
        print("settings packet ignored: bad checksum", flush=True)
        return
    mac = ":".join("%02X" % b for b in packet[2:8])
    device = next((d for d in devices if d["mac"].upper() == mac), None)
    if device is None:
        print("settings packet ignored: unknown MAC " + mac, flush=True)
        return
    ip, mask, gateway, dns1, dns2 = (str(ipaddress.IPv4Address(packet[i:i + 4])) for i in range(8, 28, 4))
    device["name"] = packet[28:44].split(b"\0")[0].decode("ascii")
    device["flags"] = "V1_%02X" % packet[44]
    prefix = ipaddress.IPv4Network("0.0.0.0/" + mask).prefixlen
    subprocess.run(["ip", "addr", "replace", "%s/%d" % (ip, prefix), "dev", sys.argv[2]], check=True)
    device["ip"] = ip
    print("%s took ip %s mask %s gateway %s dns1 %s dns2 %s name %s dhcp %s remote config %s" % (
        mac, ip, mask, gateway, dns1, dns2, device["name"], bool(packet[44] & 1), bool(packet[44] & 2)), flush=True)


def main():
    devices = load(sys.argv[1])
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    sock.setsockopt(socket.SOL_SOCKET, socket.SO_BROADCAST, 1)
    sock.bind(("0.0.0.0", PORT))
    while True:
        packet, sender = sock.recvfrom(1024)
        if packet == b"D":
            for device in devices:
                answer(device, sender)
        elif len(packet) == 46 and packet[0] == 80:
            take_settings(devices, packet)


main()
