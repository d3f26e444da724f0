#!/usr/bin/env python3
"""A stand-in for Microsoft SQL Server, which can't be had here: it only answers logins.

It speaks enough TDS (PRELOGIN, then LOGIN7 in clear) for SqlConnection.Open and Close from
Mono's System.Data, and accepts a SQL Server login only when it matches the one given on the
command line. Integrated Security is answered with an NTLM challenge inside SPNEGO, and the
client's NTLMv2 response must come from the Windows login given on the command line. Any other
login gets SQL Server's error 18456. It runs no SQL.

    python3 stubs/mssql_stand_in.py --login user:password --windows 'DOMAIN\\user:password' [--port 1433]
"""
import argparse
import hmac
import os
import socketserver
import struct


def packet(kind, payload):
    """One TDS message as a single packet, marked as the last one."""
    return struct.pack('>BBHHBB', kind, 0x01, 8 + len(payload), 0, 1, 0) + payload


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def done(status=0):
    return struct.pack('<BHHQ', 0xFD, status, 0, 0)


def login_ack():
    body = bytes([1]) + bytes([0x74, 0, 0, 4]) + b_varchar('SQL Server stand-in') + bytes([15, 0, 7, 208])
    return struct.pack('<BH', 0xAD, len(body)) + body


def login_failed(user):
    text = "Login failed for user '%s'." % user
    body = (struct.pack('<iBBH', 18456, 1, 14, len(text)) + text.encode('utf-16-le')
            + b_varchar('stand-in') + b_varchar('') + struct.pack('<i', 1))
    return struct.pack('<BH', 0xAA, len(body)) + body + done(0x0002)


def prelogin_answer():
    # VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS; the data follows the
    # table of 5-byte entries and its 0xFF end.
    options = [(0, bytes([15, 0, 7, 208, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
    table, data = b'', b''
    offset = 5 * len(options) + 1
    for option, value in options:
        table += struct.pack('>BHH', option, offset + len(data), len(value))
        data += value
    return table + b'\xff' + data


def login7_field(data, at):
    """A LOGIN7 text field from its offset and length (in characters) at byte `at`."""
    offset, length = struct.unpack_from('<HH', data, at)
    return data[offset:offset + 2 * length]


def password(encoded):
    """LOGIN7 passwords are sent with each byte XORed with 0xA5 and its nibbles swapped."""
    return bytes(((b ^ 0xA5) << 4 & 0xF0) | ((b ^ 0xA5) >> 4) for b in encoded).decode('utf-16-le')


def md4(data):
    """MD4 (RFC 1320), which NTLM hashes passwords with and OpenSSL 3 no longer gives hashlib."""
    def rotl(x, n):
        return (x << n | x >> (32 - n)) & 0xFFFFFFFF
    rounds = [(lambda x, y, z: x & y | ~x & z, 0, [0, 1, 2, 3], [3, 7, 11, 19]),
              (lambda x, y, z: x & y | x & z | y & z, 0x5A827999, [0, 4, 8, 12], [3, 5, 9, 13]),
              (lambda x, y, z: x ^ y ^ z, 0x6ED9EBA1, [0, 8, 4, 12], [3, 9, 11, 15])]
    orders = [range(16), [i % 4 * 4 + i // 4 for i in range(16)], [0, 8, 4, 12, 2, 10, 6, 14, 1, 9, 5, 13, 3, 11, 7, 15]]
    state = [0x67452301, 0xEFCDAB89, 0x98BADCFE, 0x10325476]
    data += b'\x80' + b'\0' * ((55 - len(data)) % 64) + struct.pack('<Q', len(data) * 8)
    for block in range(0, len(data), 64):
        words = struct.unpack_from('<16I', data, block)
        a, b, c, d = state
        for (f, k, _, shifts), order in zip(rounds, orders):
            for i, w in enumerate(order):
                a, b, c, d = d, rotl((a + f(b, c, d) + words[w] + k) & 0xFFFFFFFF, shifts[i % 4]), b, c
        state = [(x + y) & 0xFFFFFFFF for x, y in zip(state, [a, b, c, d])]
    return struct.pack('<4I', *state)


def der(tag, content):
    """One DER element; the tokens here stay far below 64 KiB."""
    length = len(content)
    if length < 0x80:
        return bytes([tag, length]) + content
    size = length.to_bytes((length.bit_length() + 7) // 8, 'big')
    return bytes([tag, 0x80 | len(size)]) + size + content


def ntlm_challenge(challenge, domain):
    """An NTLM CHALLENGE in a SPNEGO NegTokenResp (accept-incomplete, NTLM's mechanism)."""
    name = domain.encode('utf-16-le')
    # Target info: the server's NetBIOS domain and computer names, then the end of the list.
    info = struct.pack('<HH', 2, len(name)) + name + struct.pack('<HH', 1, len(name)) + name + struct.pack('<HH', 0, 0)
    flags = 0xE2898235
    message = (b'NTLMSSP\0' + struct.pack('<IHHII', 2, len(name), len(name), 56, flags)
               + challenge + b'\0' * 8 + struct.pack('<HHI', len(info), len(info), 56 + len(name))
               + bytes([6, 1, 0, 0, 0, 0, 0, 15]) + name + info)
    ntlm = bytes.fromhex('060a2b06010401823702020a')  # OID 1.3.6.1.4.1.311.2.2.10
    token = der(0xA1, der(0x30, der(0xA0, bytes.fromhex('0a0101')) + der(0xA1, ntlm) + der(0xA2, der(0x04, message))))
    return struct.pack('<BH', 0xED, len(token)) + token


def ntlm_user(message, challenge, windows):
    """The DOMAIN\\user that an NTLM AUTHENTICATE names, and whether its NTLMv2 response proves
    the password of the Windows login given on the command line."""
    def field(at):
        length, _, offset = struct.unpack_from('<HHI', message, at)
        return message[offset:offset + length]
    response = field(20)
    domain, user = field(28).decode('utf-16-le'), field(36).decode('utf-16-le')
    known_domain, known_user, known_password = windows
    key = hmac.new(md4(known_password.encode('utf-16-le')), (user.upper() + domain).encode('utf-16-le'), 'md5').digest()
    proof = hmac.new(key, challenge + response[16:], 'md5').digest()
    right = ((domain.upper(), user.upper()) == (known_domain.upper(), known_user.upper())
             and hmac.compare_digest(proof, response[:16]))
    return domain + '\\' + user, right


class Session(socketserver.BaseRequestHandler):
    def read_message(self):
        """The payload of one TDS message and its type, or None when the client has gone."""
        payload = b''
        while True:
            header = self.read(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack('>BBH', header[:4])
            payload += self.read(length - 8) or b''
            if status & 0x01:
                return kind, payload

    def read(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def handle(self):
        while True:
            kind, payload = self.read_message()
            if kind == 0x12:
                self.request.sendall(packet(0x04, prelogin_answer()))
                continue
            if kind != 0x10:
                return
            if payload[25] & 0x80:
                # Integrated Security: the SSPI token of LOGIN7 gets a challenge, and the client's
                # next message (type 0x11) holds its NTLM AUTHENTICATE.
                challenge = os.urandom(8)
                self.request.sendall(packet(0x04, ntlm_challenge(challenge, self.server.windows[0])))
                kind, payload = self.read_message()
                if kind != 0x11:
                    return
                user, right = ntlm_user(payload[payload.find(b'NTLMSSP\0'):], challenge, self.server.windows)
            else:
                user = login7_field(payload, 40).decode('utf-16-le')
                right = (user, password(login7_field(payload, 44))) == self.server.login
            self.request.sendall(packet(0x04, login_ack() + done() if right else login_failed(user)))
            if not right:
                return


def main():
    parser = argparse.ArgumentParser(description='Answers SQL Server logins over TDS.')
    parser.add_argument('--port', type=int, default=1433)
    parser.add_argument('--login', required=True, help='the SQL Server login, as user:password')
    parser.add_argument('--windows', required=True, help='the Windows login, as DOMAIN\\user:password')
    args = parser.parse_args()
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(('127.0.0.1', args.port), Session)
    server.daemon_threads = True
    server.login = tuple(args.login.split(':', 1))
    identity, secret = args.windows.split(':', 1)
    server.windows = tuple(identity.split('\\', 1)) + (secret,)
    server.serve_forever()


if __name__ == '__main__':
    main()
