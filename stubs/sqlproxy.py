#!/usr/bin/env python3
"""Stand-in piece for GP's SQL Server: a proxy in front of MariaDB that speaks MariaDB's own wire
protocol. It passes every packet through unchanged, except that in the text of COM_QUERY (0x03)
and COM_STMT_PREPARE (0x16) it rewrites the three-part names MariaDB lacks: [db]..t and
[db].dbo.t become [db].t, and [db].INFORMATION_SCHEMA.X becomes INFORMATION_SCHEMA.X.

Usage: sqlproxy.py LISTEN_PORT SERVER_PORT"""
import asyncio
import re
import sys

RULES = [
    (re.compile(rb'(\[[^\]]+\]|\b\w+)\.(?:dbo)?\.', re.I), rb'\1.'),
    (re.compile(rb'(?:\[[^\]]+\]|\b\w+)\.(INFORMATION_SCHEMA\.)', re.I), rb'\1'),
]


def rewrite(sql):
    for pattern, replacement in RULES:
        sql = pattern.sub(replacement, sql)
    return sql


async def pipe(reader, writer, from_client):
    try:
        while True:
            header = await reader.readexactly(4)
            length = int.from_bytes(header[:3], 'little')
            payload = await reader.readexactly(length)
            # A command starts a new exchange, so its sequence number is 0.
            if from_client and header[3] == 0 and payload[:1] in (b'\x03', b'\x16'):
                payload = payload[:1] + rewrite(payload[1:])
                header = len(payload).to_bytes(3, 'little') + header[3:]
            writer.write(header + payload)
            await writer.drain()
    except (asyncio.IncompleteReadError, ConnectionError):
        pass
    finally:
        writer.close()


async def serve(server_port, client_reader, client_writer):
    try:
        server_reader, server_writer = await asyncio.open_connection('127.0.0.1', server_port)
    except OSError:
        client_writer.close()
        return
    await asyncio.gather(pipe(client_reader, server_writer, True),
                         pipe(server_reader, client_writer, False))


async def main(listen_port, server_port):
    server = await asyncio.start_server(lambda r, w: serve(server_port, r, w), '127.0.0.1', listen_port)
    async with server:
        await server.serve_forever()


if __name__ == '__main__':
    asyncio.run(main(int(sys.argv[1]), int(sys.argv[2])))
