#!/usr/bin/env python3
"""Stand-in for SQL Server's TDS endpoint, for the calls that only take a SqlConnection. It speaks
as much TDS 7.4 as Mono's SqlClient uses for them (PRELOGIN without encryption, LOGIN7, SQL batches,
RPC calls to sp_executesql and to procedures by name, transaction requests) and runs the statements
on the MariaDB stand-in with the rewriting of stubs/sqlproxy.py, plus two T-SQL forms MariaDB lacks:
"select top N ..." and DB_NAME(). The login is checked by MariaDB itself.

Usage: tds.py LISTEN_PORT MARIADB_PORT"""
import datetime
import decimal
import re
import socketserver
import struct
import sys

import pymysql
from pymysql.constants import CLIENT, FIELD_TYPE

from sqlproxy import rewrite

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
EPOCH = datetime.datetime(1900, 1, 1)
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
DONE_MORE, DONE_ERROR, DONE_COUNT = 0x01, 0x02, 0x10
SELECT_CMD, OTHER_CMD = 0xC1, 0xC5
MARIADB_PORT = 3407


def us_varchar(text):
    data = text.encode('utf-16-le')
    return struct.pack('<H', len(data) // 2) + data


def b_varchar(text):
    data = text.encode('utf-16-le')
    return bytes([len(data) // 2]) + data


def token_done(kind, status, count=0, cmd=OTHER_CMD):
    return struct.pack('<BHHQ', kind, status, cmd, count)


def token_error(message, number=50000, severity=16):
    body = struct.pack('<iBB', number, 1, severity) + us_varchar(message) + b_varchar('tds-stand-in') + b_varchar('') + struct.pack('<i', 1)
    return struct.pack('<BH', 0xAA, len(body)) + body


def token_envchange(kind, new, old=b''):
    body = bytes([kind]) + new + old
    return struct.pack('<BH', 0xE3, len(body)) + body


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def unpack(self, fmt):
        return struct.unpack('<' + fmt, self.take(struct.calcsize('<' + fmt)))[0]

    def plp(self):
        if self.unpack('Q') == 0xFFFFFFFFFFFFFFFF:
            return None
        chunks = []
        while True:
            size = self.unpack('I')
            if size == 0:
                return b''.join(chunks)
            chunks.append(self.take(size))

    def param_value(self):
        """Reads one RPC parameter's TYPE_INFO and value, and gives the value as Python."""
        kind = self.unpack('B')
        fixed = {0x30: '<B', 0x32: '<B', 0x34: '<h', 0x38: '<i', 0x7F: '<q', 0x3B: '<f', 0x3E: '<d'}
        if kind in fixed:
            return struct.unpack(fixed[kind], self.take(struct.calcsize(fixed[kind])))[0]
        if kind in (0x26, 0x68, 0x6D, 0x6E, 0x6F):
            self.take(1)
            data = self.take(self.unpack('B'))
            if not data:
                return None
            if kind == 0x26:
                return int.from_bytes(data, 'little', signed=True)
            if kind == 0x68:
                return bool(data[0])
            if kind == 0x6D:
                return struct.unpack('<f' if len(data) == 4 else '<d', data)[0]
            if kind == 0x6E:
                raw = struct.unpack('<i', data)[0] if len(data) == 4 else (struct.unpack('<i', data[:4])[0] << 32) | struct.unpack('<I', data[4:])[0]
                return decimal.Decimal(raw) / 10000
            if len(data) == 4:
                days, minutes = struct.unpack('<HH', data)
                return EPOCH + datetime.timedelta(days=days, minutes=minutes)
            days, ticks = struct.unpack('<iI', data)
            return EPOCH + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
        if kind in (0x6A, 0x6C):
            _, _, scale = self.take(3)
            data = self.take(self.unpack('B'))
            if not data:
                return None
            value = decimal.Decimal(int.from_bytes(data[1:], 'little')).scaleb(-scale)
            return value if data[0] else -value
        if kind in (0xA5, 0xAD, 0xA7, 0xAF, 0xE7, 0xEF):
            size = self.unpack('H')
            if kind in (0xA7, 0xAF, 0xE7, 0xEF):
                self.take(5)
            if size == 0xFFFF:
                data = self.plp()
            else:
                length = self.unpack('H')
                data = None if length == 0xFFFF else self.take(length)
            if data is None or kind in (0xA5, 0xAD):
                return data
            return data.decode('utf-16-le' if kind in (0xE7, 0xEF) else 'cp1252')
        if kind in (0x22, 0x23, 0x63):
            self.take(4)
            if kind != 0x22:
                self.take(5)
            length = self.unpack('i')
            data = None if length == -1 else self.take(length)
            if data is None or kind == 0x22:
                return data
            return data.decode('utf-16-le' if kind == 0x63 else 'cp1252')
        raise ValueError('TDS type 0x%02X is not supported by the stand-in' % kind)


def column_info(field):
    """TYPE_INFO for a MariaDB result column, and the function that writes its values."""
    kind = field.type_code
    if kind in (FIELD_TYPE.TINY, FIELD_TYPE.SHORT, FIELD_TYPE.LONG, FIELD_TYPE.INT24, FIELD_TYPE.LONGLONG, FIELD_TYPE.YEAR):
        size = {FIELD_TYPE.SHORT: 2, FIELD_TYPE.LONGLONG: 8}.get(kind, 4)
        fmt = {2: '<h', 4: '<i', 8: '<q'}[size]
        return bytes([0x26, size]), lambda v: bytes([size]) + struct.pack(fmt, int(v))
    if kind in (FIELD_TYPE.DECIMAL, FIELD_TYPE.NEWDECIMAL):
        scale = field.scale
        precision = max(1, min(38, field.length - (1 if scale else 0) - 1))
        size = 5 if precision <= 9 else 9 if precision <= 19 else 13 if precision <= 28 else 17

        def write_decimal(v):
            raw = int(decimal.Decimal(v).scaleb(scale).to_integral_value())
            return bytes([size, 1 if raw >= 0 else 0]) + abs(raw).to_bytes(size - 1, 'little')
        return bytes([0x6A, size, precision, scale]), write_decimal
    if kind in (FIELD_TYPE.DATETIME, FIELD_TYPE.TIMESTAMP, FIELD_TYPE.DATE):
        def write_datetime(v):
            if not isinstance(v, datetime.datetime):
                v = datetime.datetime(v.year, v.month, v.day)
            delta = v - EPOCH
            return bytes([8]) + struct.pack('<iI', delta.days, round((delta.seconds + delta.microseconds / 1e6) * 300))
        return bytes([0x6F, 8]), write_datetime
    if kind in (FIELD_TYPE.FLOAT, FIELD_TYPE.DOUBLE):
        return bytes([0x6D, 8]), lambda v: bytes([8]) + struct.pack('<d', float(v))
    binary = field.charsetnr == 63 and kind != FIELD_TYPE.NULL
    if binary:
        return bytes([0xA5]) + struct.pack('<H', 8000), lambda v: struct.pack('<H', len(v)) + bytes(v)
    if kind in (FIELD_TYPE.TINY_BLOB, FIELD_TYPE.MEDIUM_BLOB, FIELD_TYPE.LONG_BLOB, FIELD_TYPE.BLOB, FIELD_TYPE.JSON):
        def write_plp(v):
            data = str(v).encode('utf-16-le')
            return struct.pack('<QI', len(data), len(data)) + data + struct.pack('<I', 0) if data else struct.pack('<QI', 0, 0)
        return bytes([0xE7]) + struct.pack('<H', 0xFFFF) + COLLATION, write_plp
    return bytes([0xE7]) + struct.pack('<H', 8000) + COLLATION, lambda v: struct.pack('<H', len(str(v)) * 2) + str(v).encode('utf-16-le')


NULLS = {0x26: b'\x00', 0x6A: b'\x00', 0x6F: b'\x00', 0x6D: b'\x00'}


class Session(socketserver.BaseRequestHandler):
    def setup(self):
        self.db = None
        self.packet_size = 4096
        self.fmtonly = False
        self.browse = False

    # --- packets -------------------------------------------------------------------------
    def receive(self):
        kind, data = None, b''
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack('>BBH', header[:4])
            data += self.read_exactly(length - 8)
            if status & 0x01:
                return kind, data

    def read_exactly(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, data, kind=0x04):
        room = self.packet_size - 8
        chunks = [data[i:i + room] for i in range(0, len(data), room)] or [b'']
        for number, chunk in enumerate(chunks, 1):
            last = number == len(chunks)
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, number % 256, 0) + chunk)

    # --- conversation --------------------------------------------------------------------
    def handle(self):
        try:
            while True:
                kind, data = self.receive()
                if kind is None:
                    return
                if kind == 0x12:
                    self.prelogin()
                elif kind == 0x10:
                    if not self.login(data):
                        return
                elif kind == 0x01:
                    self.send(self.batch(data))
                elif kind == 0x03:
                    self.send(self.rpc(data))
                elif kind == 0x0E:
                    self.send(self.transaction(data))
                elif kind == 0x06:
                    self.send(token_done(DONE, 0x20))
        except (ConnectionError, OSError):
            pass
        finally:
            if self.db:
                self.db.close()

    def prelogin(self):
        options = [(0x00, bytes([10, 0, 0, 0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x03, b''), (0x04, b'\x00')]
        offset = len(options) * 5 + 1
        head, body = b'', b''
        for token, value in options:
            head += struct.pack('>BHH', token, offset + len(body), len(value))
            body += value
        self.send(head + b'\xff' + body)

    def login(self, data):
        def field(at):
            offset, length = struct.unpack('<HH', data[at:at + 4])
            return data[offset:offset + length * 2]
        self.packet_size = min(max(struct.unpack('<I', data[8:12])[0], 512), 32767)
        user = field(40).decode('utf-16-le')
        password = bytes(((b ^ 0xA5) >> 4) | (((b ^ 0xA5) & 0x0F) << 4) for b in field(44)).decode('utf-16-le')
        database = field(68).decode('utf-16-le') or None
        try:
            self.db = pymysql.connect(host='127.0.0.1', port=MARIADB_PORT, user=user, password=password, database=database,
                                      autocommit=True, client_flag=CLIENT.FOUND_ROWS | CLIENT.MULTI_STATEMENTS)
        except pymysql.MySQLError as e:
            self.send(token_error(e.args[-1], 18456, 14) + token_done(DONE, DONE_ERROR))
            return False
        ack = struct.pack('<B', 1) + bytes([0x74, 0, 0, 4]) + b_varchar('Microsoft SQL Server') + bytes([10, 0, 0, 0])
        self.send(token_envchange(1, b_varchar(database or ''), b_varchar(''))
                  + token_envchange(7, bytes([5]) + COLLATION, b'\x00')
                  + token_envchange(4, b_varchar(str(self.packet_size)), b_varchar('4096'))
                  + struct.pack('<BH', 0xAD, len(ack)) + ack
                  + token_done(DONE, 0))
        return True

    @staticmethod
    def skip_headers(data):
        return data[struct.unpack('<I', data[:4])[0]:]

    def batch(self, data):
        sql = self.skip_headers(data).decode('utf-16-le')
        return self.run(sql, DONE) + token_done(DONE, 0)

    def rpc(self, data):
        reader = Reader(self.skip_headers(data))
        name_length = reader.unpack('H')
        proc = 'sp_executesql' if name_length == 0xFFFF and reader.unpack('H') == 10 else reader.take(name_length * 2).decode('utf-16-le')
        reader.take(2)
        params = []
        while reader.pos < len(reader.data):
            name = reader.take(reader.unpack('B') * 2).decode('utf-16-le')
            reader.take(1)
            params.append((name, reader.param_value()))
        if proc.lower() == 'sp_executesql':
            values = {n.lower(): v for n, v in params[2:]}
            sql = re.sub(r'(?<![@\w])@\w+', lambda m: self.db.literal(values.get(m.group(0).lower())), params[0][1])
        else:
            sql = self.call(proc, {n.lower(): v for n, v in params})
        # SET options made inside a procedure or sp_executesql end with it.
        options = (self.fmtonly, self.browse)
        out = self.run(sql, DONEINPROC)
        self.fmtonly, self.browse = options
        return out + struct.pack('<Bi', 0x79, 0) + token_done(DONEPROC, 0)

    def call(self, proc, values):
        parts = rewrite(proc.encode()).decode().replace('[', '').replace(']', '').split('.')
        with self.db.cursor() as cursor:
            cursor.execute('select PARAMETER_NAME from INFORMATION_SCHEMA.PARAMETERS where SPECIFIC_SCHEMA = coalesce(%s, database()) '
                           'and SPECIFIC_NAME = %s and PARAMETER_NAME is not null order by ORDINAL_POSITION',
                           (parts[-2] if len(parts) > 1 else None, parts[-1]))
            names = [row[0].lower() for row in cursor.fetchall()]
        return 'CALL %s(%s)' % ('.'.join(parts), ', '.join(self.db.literal(values.get(n)) for n in names))

    def transaction(self, data):
        request = struct.unpack('<H', self.skip_headers(data)[:2])[0]
        with self.db.cursor() as cursor:
            if request == 5:
                cursor.execute('START TRANSACTION')
                env = token_envchange(8, bytes([8]) + struct.pack('<Q', id(self)), b'\x00')
            elif request == 7:
                self.db.commit()
                env = token_envchange(9, b'\x00', bytes([8]) + struct.pack('<Q', id(self)))
            else:
                self.db.rollback()
                env = token_envchange(10, b'\x00', bytes([8]) + struct.pack('<Q', id(self)))
        return env + token_done(DONE, 0)

    # --- statements ----------------------------------------------------------------------
    def run(self, sql, done_kind):
        """Runs one batch; the SET options before its statement switch schema-only and browse (key information)
        for it, those after it are applied once it has run."""
        after = []
        while True:
            match = re.search(r';?\s*SET\s+(\w+)\s+(ON|OFF)\s*;?\s*$', sql, re.I)
            if not match:
                break
            after.insert(0, match.groups())
            sql = sql[:match.start()]
        while True:
            match = re.match(r'\s*SET\s+(\w+)\s+(ON|OFF)\s*;?', sql, re.I)
            if not match:
                break
            self.set_option(*match.groups())
            sql = sql[match.end():]
        out = self.statement(sql, done_kind)
        for option in after:
            self.set_option(*option)
        return out

    def set_option(self, option, on):
        if option.upper() == 'FMTONLY':
            self.fmtonly = on.upper() == 'ON'
        elif option.upper() == 'NO_BROWSETABLE':
            self.browse = on.upper() == 'ON'

    def statement(self, sql, done_kind):
        if not sql.strip():
            return token_done(done_kind, DONE_MORE)
        sql = rewrite(sql.encode()).decode()
        sql = re.sub(r'\bDB_NAME\(\)', 'DATABASE()', sql, flags=re.I)
        sql = re.sub(r'^(\s*select\s+)top\s+(\d+)\s+(.*?);?\s*$', r'\1\3 limit \2', sql, flags=re.I | re.S)
        if self.fmtonly and not re.match(r'\s*(select|call)\b', sql, re.I):
            return token_done(done_kind, DONE_MORE)
        out = b''
        try:
            with self.db.cursor() as cursor:
                cursor.execute(sql)
                while True:
                    if cursor.description:
                        out += self.result(cursor) + token_done(done_kind, DONE_MORE | DONE_COUNT, cursor.rowcount, SELECT_CMD)
                    elif not sql.lstrip().lower().startswith('call'):
                        out += token_done(done_kind, DONE_MORE | DONE_COUNT, max(cursor.rowcount, 0))
                    if not cursor.nextset():
                        break
        except pymysql.MySQLError as e:
            code = e.args[0] if isinstance(e.args[0], int) else 0
            # A denied right is class 14, as SQL Server's permission errors are; any other error is 16.
            out += token_error(str(e.args[-1]), 50000 + code, 14 if code in (1044, 1142, 1143) else 16) + token_done(done_kind, DONE_MORE | DONE_ERROR)
        return out

    def result(self, cursor):
        fields = cursor._result.fields
        infos = [column_info(f) for f in fields]
        tables = []
        out = b''
        for field, (info, _) in zip(fields, infos):
            flags = 0x0001 | 0x0008
            if self.browse and field.flags & 2:
                flags |= 0x4000
            out += struct.pack('<IH', 0, flags) + info + b_varchar(field.name)
            if field.org_table and field.org_table not in tables:
                tables.append(field.org_table)
        out = struct.pack('<BH', 0x81, len(fields)) + out
        if self.browse:
            names = b''.join(bytes([1]) + us_varchar(t) for t in tables)
            out += struct.pack('<BH', 0xA4, len(names)) + names
            info = b''
            for number, field in enumerate(fields, 1):
                status = (0x08 if field.flags & 2 else 0) | (0 if field.org_table else 0x04)
                different = field.org_name and field.org_name != field.name
                info += bytes([number, tables.index(field.org_table) + 1 if field.org_table else 0, status | (0x20 if different else 0)])
                if different:
                    info += b_varchar(field.org_name)
            out += struct.pack('<BH', 0xA5, len(info)) + info
        if self.fmtonly:
            return out
        for row in cursor.fetchall():
            out += b'\xd1'
            for value, (info, write) in zip(row, infos):
                if value is None:
                    out += NULLS.get(info[0], b'\xff\xff\xff\xff\xff\xff\xff\xff' if info[1:3] == b'\xff\xff' else b'\xff\xff')
                else:
                    out += write(value)
        return out


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    MARIADB_PORT = int(sys.argv[2])
    Server(('127.0.0.1', int(sys.argv[1])), Session).serve_forever()
