#!/usr/bin/env python3
"""Stand-in for the bank gateway cloud service that SD_APIProxy calls. It reads the account, its
token, the entities with their bank accounts and the transactions from a JSON file, and answers:
  GET  /sdbg/SDBankGateway/ValidateLogin/
  GET  /sdbg/SDBankGateway/GetEntities/
  GET  /sdbg/SDBankGateway/EntityGetSummary/{entityId}
  POST /sdbg/SDBankGateway/TransactionSearch/ and .../TransactionSearchExtended/
       (body: bankAccountId, startDate, endDate)
  GET  /api/app/GetModuleStatus?moduleCode=SDBG
Every call needs "Authorization: Bearer <account>:<token>", else 401. Dates travel as
"\\/Date(milliseconds)\\/". A transaction's date is its "postDate" (yyyy-mm-dd) or "daysAgo" days
before today. The module status stands for a licence server's answer: it always refuses.

Usage: gateway.py PORT DATA_FILE"""
import datetime
import json
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

EPOCH = datetime.datetime(1970, 1, 1)


def to_ms(day):
    return int((datetime.datetime.combine(day, datetime.time()) - EPOCH).total_seconds() * 1000)


def from_json_date(text):
    match = re.search(r'/Date\((-?\d+)', text or '')
    return int(match.group(1)) if match else None


def post_date(transaction):
    if 'postDate' in transaction:
        day = datetime.date.fromisoformat(transaction['postDate'])
    else:
        day = datetime.date.today() - datetime.timedelta(days=transaction['daysAgo'])
    return to_ms(day)


class Gateway(BaseHTTPRequestHandler):
    data = {}

    def answer(self, status, body):
        text = json.dumps(body).replace('"/Date(', '"\\/Date(').replace(')/"', ')\\/"').encode()
        self.send_response(status)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(text)))
        self.end_headers()
        self.wfile.write(text)

    def authorised(self):
        expected = 'Bearer %s:%s' % (self.data['account'], self.data['token'])
        if self.headers.get('Authorization') == expected:
            return True
        self.answer(401, {'Message': 'Authorization has been denied for this request.'})
        return False

    def do_GET(self):
        if not self.authorised():
            return
        path = self.path.split('?')[0].rstrip('/')
        entities = self.data['entities']
        if path == '/sdbg/SDBankGateway/ValidateLogin':
            self.answer(200, {'accountNumber': self.data['account']})
        elif path == '/sdbg/SDBankGateway/GetEntities':
            self.answer(200, entities)
        elif path.startswith('/sdbg/SDBankGateway/EntityGetSummary/'):
            entity_id = int(path.rsplit('/', 1)[1])
            found = [e for e in entities if e['entityId'] == entity_id]
            self.answer(200 if found else 404, found[0] if found else {'Message': 'No such entity'})
        elif path == '/api/app/GetModuleStatus':
            module = self.path.partition('moduleCode=')[2]
            self.answer(200, {'NCSAccountNumber': self.data['account'], 'ModuleCode': module,
                              'Status': 3, 'LicenceMessage': 'No licence for module ' + module})
        else:
            self.answer(404, {'Message': 'No such route'})

    def do_POST(self):
        if not self.authorised():
            return
        path = self.path.rstrip('/')
        if path not in ('/sdbg/SDBankGateway/TransactionSearch',
                        '/sdbg/SDBankGateway/TransactionSearchExtended'):
            self.answer(404, {'Message': 'No such route'})
            return
        search = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))) or b'{}')
        start, end = from_json_date(search.get('startDate')), from_json_date(search.get('endDate'))
        found = []
        for transaction in self.data['transactions']:
            when = post_date(transaction)
            if search.get('bankAccountId') not in (None, transaction['bankAccountId']):
                continue
            if (start is not None and when < start) or (end is not None and when > end):
                continue
            view = {k: v for k, v in transaction.items() if k not in ('bankAccountId', 'daysAgo')}
            view['postDate'] = '/Date(%d)/' % when
            found.append(view)
        self.answer(200, {'transactions': found})


if __name__ == '__main__':
    with open(sys.argv[2]) as f:
        Gateway.data = json.load(f)
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Gateway).serve_forever()
