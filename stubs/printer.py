#!/usr/bin/env python3
"""Stand-in for the network receipt printer; not a printer.

It listens on 127.0.0.1 at the port given on its command line (9100, the raw port of network
printers, by default) and, for each connection, prints the bytes it received as one line of hex
when the connection closes.

    python3 stubs/printer.py [port]
"""
import socket
import sys

port = int(sys.argv[1]) if len(sys.argv) > 1 else 9100
server = socket.socket()
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(('127.0.0.1', port))
server.listen()
print('printer stand-in listening on 127.0.0.1:%d' % port, flush=True)
while True:
    conn, _ = server.accept()
    data = b''
    with conn:
        while True:
            chunk = conn.recv(4096)
            if not chunk:
                break
            data += chunk
    print(data.hex(' ').upper(), flush=True)
