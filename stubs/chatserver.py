#!/usr/bin/env python3
"""Stand-in for the chat server of Network Services: a small UDP server on 127.0.0.1 that accepts
"LOGIN id" (answers OK) and "LOGOUT id" (answers BYE), and prints each shared reading
"DATA id thermocouple inside" with the user who sent it. Port: the first argument, else 8500."""
import socket
import sys

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8500
sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
sock.bind(('127.0.0.1', port))
print('chat server on 127.0.0.1:%d' % port, flush=True)
online = set()
while True:
    data, peer = sock.recvfrom(2048)
    words = data.decode('utf-8', 'replace').split(' ')
    if words[0] == 'LOGIN' and len(words) == 2:
        online.add(words[1])
        sock.sendto(b'OK', peer)
        print('%s signed in' % words[1], flush=True)
    elif words[0] == 'LOGOUT' and len(words) == 2:
        online.discard(words[1])
        sock.sendto(b'BYE', peer)
        print('%s signed out' % words[1], flush=True)
    elif words[0] == 'DATA' and len(words) == 4 and words[1] in online:
        print('%s: thermocouple %s, inside %s' % (words[1], words[2] or '-', words[3] or '-'), flush=True)
