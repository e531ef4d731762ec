"""Stand-in for SQL Server: a small TDS 7.4 server on 127.0.0.1 for the meeting scheduler.

It answers Mono's System.Data.SqlClient for what Service1 sends: PRELOGIN (no encryption),
LOGIN7, a SQL batch and an RPC call of sp_executesql. Each statement goes with its parameters
to SQLite on a database file, which does the real work; result columns come back as NVARCHAR.
A new database file gets the tables of MeetingSchedule.Web/App_Data/MeetingSchedule.sql.

usage: python3 tds_server.py DATABASE_FILE
"""
import datetime
import os
import socketserver
import sqlite3
import struct
import sys

SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "MeetingSchedule.Web",
                      "App_Data", "MeetingSchedule.sql")
COLLATION = b"\x09\x04\xd0\x00\x34"  # Latin1_General_CI_AS
EPOCH = datetime.datetime(1900, 1, 1)


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def done(token, status, count=0):
    return struct.pack("<BHHQ", token, status, 0, count)


def error(message):
    body = struct.pack("<iBB", 50000, 1, 16) + us_varchar(message) + b_varchar("tds_server") + b_varchar("")
    body += struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(2 * chars).decode("utf-16-le")

    def skip_all_headers(self):
        self.take(self.unpack("<I") - 4)  # its length counts itself

    def param(self):
        """One RPC parameter: (name without @, value)."""
        name = self.text(self.unpack("<B"))
        self.take(1)  # status flags
        kind = self.unpack("<B")
        if kind in (0xE7, 0xEF):  # NVARCHAR, NCHAR
            size = self.unpack("<H")
            self.take(5)
            return name, self.nvarchar_value(size == 0xFFFF)
        if kind == 0x6F:  # DATETIMN
            self.take(2)  # its size, then the value's: 8
            days, ticks = struct.unpack("<iI", self.take(8))
            moment = EPOCH + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
            return name, moment.strftime("%Y-%m-%d %H:%M:%S.%f")[:-3]
        raise ValueError("parameter type 0x%02x is not supported" % kind)

    def nvarchar_value(self, plp):
        if not plp:
            length = self.unpack("<H")
            return None if length == 0xFFFF else self.take(length).decode("utf-16-le")
        if self.unpack("<Q") == 0xFFFFFFFFFFFFFFFF:
            return None
        value = b""
        while True:
            length = self.unpack("<I")
            if length == 0:
                return value.decode("utf-16-le")
            value += self.take(length)


class Connection(socketserver.BaseRequestHandler):
    def handle(self):
        self.db = sqlite3.connect(self.server.database, isolation_level=None)
        while True:
            message = self.receive()
            if message is None:
                return
            kind, payload = message
            if kind == 0x12:
                self.send(self.prelogin())
            elif kind == 0x10:
                self.send(self.loginack())
            elif kind == 0x01:
                reader = Reader(payload)
                reader.skip_all_headers()
                self.send(self.execute(reader.text((len(payload) - reader.pos) // 2), {}, 0xFD))
            elif kind == 0x03:
                self.send(self.rpc(Reader(payload)))

    def receive(self):
        kind, payload = None, b""
        while True:
            header = self.read(8)
            if header is None:
                return None
            kind, status, length = struct.unpack(">BBH", header[:4])
            payload += self.read(length - 8) or b""
            if status & 0x01:
                return kind, payload

    def read(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, size=4096):
        for start in range(0, max(len(payload), 1), size - 8):
            chunk = payload[start:start + size - 8]
            last = start + size - 8 >= len(payload)
            self.request.sendall(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(chunk) + 8, 0, 1, 0) + chunk)

    def prelogin(self):
        options = [(0x00, bytes([15, 0, 0x07, 0xD0, 0, 0])), (0x01, b"\x02"), (0x04, b"\x00")]
        offset = 5 * len(options) + 1
        table, data = b"", b""
        for token, value in options:
            table += struct.pack(">BHH", token, offset + len(data), len(value))
            data += value
        return table + b"\xff" + data

    def loginack(self):
        env = b"\x01" + b_varchar("MeetingSchedule") + b_varchar("master")
        collation = b"\x07\x05" + COLLATION + b"\x00"  # the client writes its strings in it
        body = b"\x01" + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar("tds_server") + bytes([1, 0, 0, 0])
        return (struct.pack("<BH", 0xE3, len(env)) + env + struct.pack("<BH", 0xE3, len(collation)) + collation
                + struct.pack("<BH", 0xAD, len(body)) + body
                + done(0xFD, 0))

    def rpc(self, reader):
        reader.skip_all_headers()
        length = reader.unpack("<H")
        reader.take(2 if length == 0xFFFF else 2 * length)  # sp_executesql, by number or name
        reader.take(2)  # option flags
        params = [reader.param() for _ in range(2)]
        statement = params[0][1]
        values = {}
        while reader.pos < len(reader.data):
            name, value = reader.param()
            values[name.lstrip("@")] = value
        return self.execute(statement, values, 0xFF) + done(0xFE, 0)

    def execute(self, statement, values, token):
        try:
            cursor = self.db.execute(statement, values)
            rows = cursor.fetchall()
        except sqlite3.Error as failure:
            return error(str(failure)) + done(token, 0x02)
        if cursor.description is None:
            return done(token, 0x10, max(cursor.rowcount, 0))
        reply = struct.pack("<BH", 0x81, len(cursor.description))
        for column in cursor.description:
            reply += struct.pack("<IHBH", 0, 0x0001, 0xE7, 8000) + COLLATION + b_varchar(column[0])
        for row in rows:
            reply += b"\xd1"
            for value in row:
                if value is None:
                    reply += b"\xff\xff"
                else:
                    encoded = str(value).encode("utf-16-le")
                    reply += struct.pack("<H", len(encoded)) + encoded
        return reply + done(token, 0x10, len(rows))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    database = sys.argv[1]
    if not os.path.exists(database):
        with sqlite3.connect(database) as db, open(SCHEMA) as schema:
            db.executescript(schema.read())
    server = Server(("127.0.0.1", 1433), Connection)
    server.database = database
    server.serve_forever()
