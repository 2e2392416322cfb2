#!/usr/bin/env python3
"""SQL Server stand-in (not SQL Server) for the tests and the example program.

Speaks the TDS 7.4 protocol of System.Data.SqlClient on 127.0.0.1 without encryption: PRELOGIN, LOGIN7, SQL
batches, RPC sp_executesql with @name parameters, transaction-manager requests, result sets, row counts and
ERROR tokens. The data lives in SQLite. The T-SQL constructs the project's code sends that SQLite lacks are
translated here: TOP n, getdate(), convert(varchar(n), x, 120/114), '...' + x, right(), 'Alias' = expr, #temp
tables, the catalog (sysobjects, syscolumns, type_name) and the connection queries (SERVERPROPERTY,
sys.dm_exec_connections, @@SPID).

Settings (environment): NORVABEX_SQL_PORT (14330), NORVABEX_SQL_DB (the SQLite file, made anew at each start),
NORVABEX_SQL_USER and NORVABEX_SQL_PASSWORD (the one login it accepts). Arguments: T-SQL scripts run at start.
"""
import datetime, os, re, socket, socketserver, sqlite3, struct, sys

PORT = int(os.environ.get("NORVABEX_SQL_PORT", "14330"))
DB = os.environ.get("NORVABEX_SQL_DB") or os.path.join(os.environ.get("NORVABEX_RUN_DIR", "/tmp/norvabex-standins"), "sqlserver.db")
USER = os.environ.get("NORVABEX_SQL_USER", "sa")
PASSWORD = os.environ.get("NORVABEX_SQL_PASSWORD", "norvabex")
COLLATION = bytes([0x12, 0x04, 0xD0, 0x00, 0x00])  # Korean_Wansung_CI_AS: varchar bytes are code page 949
HOST = socket.gethostname()


class BigInt(int):
    """A value of a bigint column, sent as 8 bytes even when it is small."""


def parse_datetime(text):
    for fmt in ("%Y-%m-%d %H:%M:%S.%f", "%Y-%m-%d %H:%M:%S", "%Y-%m-%d %H:%M", "%Y-%m-%d"):
        try:
            return datetime.datetime.strptime(text, fmt)
        except ValueError:
            pass
    return None


def convert_datetime(raw):
    return parse_datetime(raw.decode()) or raw.decode()


sqlite3.register_converter("datetime", convert_datetime)
sqlite3.register_converter("smalldatetime", convert_datetime)
sqlite3.register_converter("bigint", lambda raw: BigInt(raw))


# ---- T-SQL functions and catalog, registered on every connection ----

def tsql_convert(typ, value, style=None):
    if value is None:
        return None
    size = re.search(r"\d+", typ)
    d = parse_datetime(value) if isinstance(value, str) else None
    if d and style == 120:
        text = d.strftime("%Y-%m-%d %H:%M:%S")
    elif d and style == 114:
        text = d.strftime("%H:%M:%S:") + "%03d" % (d.microsecond // 1000)
    else:
        text = str(value)
    return text[:int(size.group()) if size else 30]


def column_info(decl, what):
    """Base type name, byte length, precision or scale of a declared column type such as nvarchar(20)."""
    m = re.match(r"\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?", decl or "")
    base, n, scale = (m.group(1).lower(), int(m.group(2) or 0), int(m.group(3) or 0)) if m else ("", 0, 0)
    if what == "type":
        return base
    if what == "length":
        return {"int": 4, "bigint": 8, "smallint": 2, "datetime": 8, "float": 8}.get(base, n * 2 if base in ("nvarchar", "nchar") else n)
    if what == "prec":
        return {"int": 10, "bigint": 19, "smallint": 5}.get(base, n if base in ("numeric", "decimal") else 0)
    return scale


CATALOG = """
create temp view sysobjects as
    select name as id, name, 'U' collate nocase as type from main.sqlite_master
     where type = 'table' and name not like 'sqlite%';
create temp view syscolumns as
    select m.name as id, p.name as name, column_info(p.type, 'type') as xusertype,
           column_info(p.type, 'length') as length, column_info(p.type, 'prec') as xprec,
           column_info(p.type, 'scale') as xscale, 1 - p."notnull" as isnullable, null as collation, p.cid + 1 as colid
      from main.sqlite_master m join pragma_table_info(m.name) p
     where m.type = 'table' and m.name not like 'sqlite%';
attach ':memory:' as sys;
create table sys.dm_exec_connections(session_id int, local_net_address varchar(48), local_tcp_port int,
                                     client_net_address varchar(48));
"""


def open_db(spid, local, client):
    db = sqlite3.connect(DB, timeout=15, isolation_level=None, detect_types=sqlite3.PARSE_DECLTYPES)
    db.create_function("getdate", 0, lambda: datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S.%f")[:23])
    db.create_function("convert", -1, tsql_convert)
    db.create_function("tsql_right", 2, lambda s, n: None if s is None else str(s)[-n:] if n > 0 else "")
    db.create_function("type_name", 1, lambda t: t)
    db.create_function("column_info", 2, column_info)
    db.create_function("serverproperty", 1, lambda name: {"computernamephysicalnetbios": HOST, "machinename": HOST,
                                                          "servername": HOST}.get(str(name).lower()))
    db.executescript(CATALOG)
    db.execute("insert into sys.dm_exec_connections values (?, ?, ?, ?)", (spid, local[0], local[1], client[0]))
    return db


def translate(sql, spid):
    """Rewrites the T-SQL constructs SQLite lacks into SQLite's own forms, outside the string literals."""
    m = re.match(r"(?is)(\s*select\s+)top\s+(\d+)\s+(.*?)[\s;]*$", sql)
    if m:
        sql = m.group(1) + m.group(3) + " limit " + m.group(2)
    if re.match(r"(?is)\s*select\s+'\w+'\s*=", sql):
        sql = re.sub(r"(?is)'(\w+)'\s*=\s*(.*?)(?=,\s*'\w+'\s*=|\s+from\s)", r'\2 as "\1"', sql)
    parts = re.split(r"('(?:[^']|'')*')", sql)  # code, literal, code, ...
    for i in range(0, len(parts), 2):
        code = re.sub(r"^(\s*)\+", r"\1||", parts[i]) if i > 0 else parts[i]  # 'a' + x
        code = re.sub(r"\+(\s*)$", r"||\1", code) if i + 1 < len(parts) else code  # x + 'a'
        code = re.sub(r"(?i)\bconvert\s*\(\s*(n?(?:var)?char\s*(?:\(\s*\d+\s*\))?)\s*,",
                      lambda m: "convert('%s'," % re.sub(r"\s", "", m.group(1)), code)
        code = re.sub(r"(?i)\bright\s*\(", "tsql_right(", code)  # RIGHT is a join keyword in SQLite
        code = re.sub(r"(?i)@@spid\b", str(spid), code)
        code = re.sub(r"(?i)\bcreate\s+table\s+#", "create temp table #", code)
        parts[i] = re.sub(r"(?i)\b(table|into|from|join|update)\s+#(\w+)", r'\1 "#\2"', code)
    return "".join(parts)


def sql_error(e):
    """The SQL Server error number and message for an SQLite error."""
    text = str(e)
    for pattern, number, message in (
            (r"no such table: (?:\w+\.)?(\S+)", 208, "Invalid object name '{}'."),
            (r"no such column: (?:\w+\.)?(\S+)", 207, "Invalid column name '{}'."),
            (r"has no column named (\S+)", 207, "Invalid column name '{}'."),
            (r"UNIQUE constraint failed: (\w+)", 2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo.{}'."),
            (r"NOT NULL constraint failed: \w+\.(\w+)", 515, "Cannot insert the value NULL into column '{}'; column does not allow nulls."),
            (r'near "(.*)": syntax error', 102, "Incorrect syntax near '{}'."),
            (r"database is locked", 1222, "Lock request time out period exceeded.")):
        m = re.search(pattern, text)
        if m:
            return number, message.format(*m.groups())
    return 50000, text


# ---- TDS encoding ----

def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def envchange(kind, new, old):
    return token(0xE3, bytes([kind]) + new + old)


def done(status=0, count=None, kind=0xFD, curcmd=0):
    if count is not None and count >= 0:
        status |= 0x10
    return struct.pack("<BHHQ", kind, status, curcmd, max(count or 0, 0))


def error(number, message, severity=16):
    body = struct.pack("<iBBH", number, 1, severity, len(message)) + message.encode("utf-16-le")
    return token(0xAA, body + b_varchar(HOST[:128]) + b_varchar("") + struct.pack("<i", 1))


def column_kind(values):
    kinds = {type(v) for v in values if v is not None}
    if not kinds:
        return "s"
    if kinds <= {int, BigInt}:
        return "i" if BigInt not in kinds and all(-2**31 <= v < 2**31 for v in values if v is not None) else "q"
    if kinds <= {int, BigInt, float}:
        return "f"
    return "d" if kinds == {datetime.datetime} else "s"


TYPE_INFO = {"i": b"\x26\x04", "q": b"\x26\x08", "f": b"\x6D\x08", "d": b"\x6F\x08",
             "s": b"\xE7\xFF\xFF" + COLLATION}


def encode_value(kind, v):
    if v is None:
        return b"\xFF" * 8 if kind == "s" else b"\x00"
    if kind == "i":
        return b"\x04" + struct.pack("<i", v)
    if kind == "q":
        return b"\x08" + struct.pack("<q", v)
    if kind == "f":
        return b"\x08" + struct.pack("<d", v)
    if kind == "d":
        since = v - datetime.datetime(1900, 1, 1)
        ticks = round((since.seconds + since.microseconds / 1e6) * 300)
        return b"\x08" + struct.pack("<iI", since.days, ticks)
    data = str(v).encode("utf-16-le")
    return struct.pack("<Q", len(data)) + (struct.pack("<I", len(data)) + data if data else b"") + b"\x00" * 4


def result_set(names, rows):
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(names))]
    out = [b"\x81", struct.pack("<H", len(names))]
    for name, kind in zip(names, kinds):
        out.append(struct.pack("<IH", 0, 0x0001) + TYPE_INFO[kind] + b_varchar(name[:128]))
    for r in rows:
        out.append(b"\xD1" + b"".join(encode_value(k, v) for k, v in zip(kinds, r)))
    return b"".join(out)


def read_value(data, p):
    """One parameter value of an RPC request: (value, next position)."""
    kind = data[p]
    p += 1
    if kind in (0xE7, 0xA7, 0xEF, 0xAF):  # nvarchar, varchar, nchar, char
        size = struct.unpack_from("<H", data, p)[0]
        p += 7
        if size == 0xFFFF:  # (max): chunked
            total = struct.unpack_from("<Q", data, p)[0]
            p += 8
            raw = None if total == 0xFFFFFFFFFFFFFFFF else b""
            while raw is not None:
                n = struct.unpack_from("<I", data, p)[0]
                p += 4
                if n == 0:
                    break
                raw += data[p:p + n]
                p += n
        else:
            n = struct.unpack_from("<H", data, p)[0]
            raw = None if n == 0xFFFF else data[p + 2:p + 2 + n]
            p += 2 + (0 if raw is None else n)
        return (None if raw is None else raw.decode("utf-16-le" if kind in (0xE7, 0xEF) else "cp949")), p
    if kind in (0x26, 0x68, 0x6D, 0x6F):  # int, bit, float, datetime
        n = data[p + 1]
        raw = data[p + 2:p + 2 + n]
        p += 2 + n
        if n == 0:
            return None, p
        if kind == 0x6D:
            return struct.unpack("<d" if n == 8 else "<f", raw)[0], p
        if kind == 0x6F:
            days, ticks = struct.unpack("<iI", raw) if n == 8 else (struct.unpack("<H", raw[:2])[0], struct.unpack("<H", raw[2:])[0] * 18000)
            d = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
            return d.strftime("%Y-%m-%d %H:%M:%S.%f")[:23], p
        return int.from_bytes(raw, "little", signed=True), p
    raise ValueError("The stand-in does not take parameters of TDS type 0x%02X." % kind)


class Session(socketserver.BaseRequestHandler):
    spids = iter(range(51, 1 << 15))

    def handle(self):
        self.spid = next(Session.spids)
        self.size = 4096
        self.db = None
        self.tx = 0
        try:
            while True:
                kind, data = self.receive()
                if kind is None:
                    break
                if kind == 0x12:
                    self.prelogin()
                elif kind == 0x10:
                    if not self.login(data):
                        break
                elif kind == 0x06:
                    self.send(done(0x20))
                elif kind == 0x0E:
                    self.transaction(data)
                else:
                    self.statement(kind, data)
        except (ConnectionError, OSError):
            pass
        finally:
            if self.db:
                self.db.close()

    def receive(self):
        kind, data = None, b""
        while True:
            head = self.read(8)
            if len(head) < 8:
                return None, b""
            kind, status, length = struct.unpack(">BBH", head[:4])
            data += self.read(length - 8)
            if status & 0x01:
                return kind, data

    def read(self, n):
        buf = b""
        while len(buf) < n:
            part = self.request.recv(n - len(buf))
            if not part:
                break
            buf += part
        return buf

    def send(self, payload):
        step = self.size - 8
        chunks = [payload[i:i + step] for i in range(0, len(payload), step)] or [b""]
        for i, chunk in enumerate(chunks):
            last = 0x01 if i == len(chunks) - 1 else 0x00
            self.request.sendall(struct.pack(">BBHHBB", 0x04, last, len(chunk) + 8, self.spid, (i + 1) & 0xFF, 0) + chunk)

    def prelogin(self):
        options = [(0x00, bytes([15, 0, 0x07, 0xD0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x04, b"\x00")]
        offset, head, body = 5 * len(options) + 1, b"", b""
        for kind, value in options:
            head += struct.pack(">BHH", kind, offset + len(body), len(value))
            body += value
        self.send(head + b"\xFF" + body)

    def login(self, data):
        def field(at):
            start, count = struct.unpack_from("<HH", data, at)
            return data[start:start + 2 * count]
        self.size = struct.unpack_from("<I", data, 8)[0] or 4096
        user = field(40).decode("utf-16-le")
        password = bytes((((b ^ 0xA5) << 4) & 0xF0) | ((b ^ 0xA5) >> 4) for b in field(44)).decode("utf-16-le")
        database = field(68).decode("utf-16-le") or "master"
        if user != USER or password != PASSWORD:
            self.send(error(18456, "Login failed for user '%s'." % user, 14) + done(0x02))
            return False
        self.db = open_db(self.spid, self.request.getsockname(), self.request.getpeername())
        ack = b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("Norvabex SQL stand-in") + bytes([15, 0, 0x07, 0xD0])
        self.send(envchange(1, b_varchar(database), b_varchar("master")) + envchange(7, b"\x05" + COLLATION, b"\x00")
                  + token(0xAD, ack) + envchange(4, b_varchar(str(self.size)), b_varchar("4096")) + done())
        return True

    def transaction(self, data):
        request = struct.unpack_from("<H", data, struct.unpack_from("<I", data, 0)[0])[0]
        try:
            if request == 5:  # begin
                self.db.execute("begin immediate")
                self.tx += 1
                self.send(envchange(8, b"\x08" + struct.pack("<Q", self.tx), b"\x00") + done())
            elif request in (7, 8):  # commit, rollback
                self.db.execute("commit" if request == 7 else "rollback")
                self.send(envchange(9 if request == 7 else 10, b"\x00", b"\x08" + struct.pack("<Q", self.tx)) + done())
            else:
                self.send(error(50000, "The stand-in does not take transaction request %d." % request) + done(0x02))
        except sqlite3.Error as e:
            self.send(error(*sql_error(e)) + done(0x02))

    def statement(self, kind, data):
        rpc = kind == 0x03
        p = struct.unpack_from("<I", data, 0)[0]  # past ALL_HEADERS
        try:
            if kind == 0x01:
                sql, values = data[p:].decode("utf-16-le"), {}
            elif rpc:
                n = struct.unpack_from("<H", data, p)[0]
                if n == 0xFFFF:  # a procedure number: 10 is sp_executesql
                    proc = struct.unpack_from("<H", data, p + 2)[0]
                    name, p = "sp_executesql" if proc == 10 else "#%d" % proc, p + 4
                else:
                    name, p = data[p + 2:p + 2 + 2 * n].decode("utf-16-le"), p + 2 + 2 * n
                p += 2  # option flags
                params = []
                while p < len(data):
                    pname = data[p + 1:p + 1 + 2 * data[p]].decode("utf-16-le")
                    value, p = read_value(data, p + 2 + 2 * data[p])
                    params.append((pname, value))
                if name.lower() != "sp_executesql":
                    self.send(error(2812, "Could not find stored procedure '%s'." % name) + done(0x02, kind=0xFE))
                    return
                sql, values = params[0][1], {k.lstrip("@"): v for k, v in params[2:]}
            else:
                self.send(error(50000, "The stand-in does not take TDS requests of type 0x%02X." % kind) + done(0x02))
                return
            cur = self.db.execute(translate(sql, self.spid), values)
            if cur.description:
                rows = cur.fetchall()
                out = result_set([c[0] for c in cur.description], rows) + done(0x01 if rpc else 0, len(rows), 0xFF if rpc else 0xFD, 0xC1)
            else:
                out = done(0x01 if rpc else 0, cur.rowcount, 0xFF if rpc else 0xFD, 0xC3)
            self.send(out + (b"\x79" + struct.pack("<i", 0) + done(kind=0xFE) if rpc else b""))
        except (sqlite3.Error, ValueError) as e:
            self.send(error(*sql_error(e)) + done(0x02, kind=0xFE if rpc else 0xFD))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(scripts):
    for suffix in ("", "-wal", "-shm"):
        if os.path.exists(DB + suffix):
            os.remove(DB + suffix)
    os.makedirs(os.path.dirname(os.path.abspath(DB)), exist_ok=True)
    db = sqlite3.connect(DB, isolation_level=None)
    db.execute("pragma journal_mode=wal")
    for script in scripts:
        with open(script, encoding="utf-8-sig") as f:
            db.executescript(f.read())
    db.close()
    with Server(("127.0.0.1", PORT), Session) as server:
        print("SQL Server stand-in on 127.0.0.1:%d, data in %s" % (PORT, DB), flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main(sys.argv[1:])
