#!/usr/bin/env python3
"""Stand-in for an Exchange server's Web Services (EWS), which can't be had here.

Listens on 127.0.0.1 at the port given on the command line and answers, at /EWS/Exchange.asmx,
CreateItem (stores the draft, answers a new item id and change key), CreateAttachment (adds the
file to the stored item, answers its root item id and new change key) and SendItem (sends a stored
item, or answers Error for one it doesn't hold). Each request is reported on standard output as
"REQUEST <operation> <ids>", and each message sent as "SENT to=... subject=... body=...
attachments=...".

    python3 stubs/exchange_server.py 8081
"""
import sys
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
M = "http://schemas.microsoft.com/exchange/services/2006/messages"
T = "http://schemas.microsoft.com/exchange/services/2006/types"
ITEMS = {}


def report(line):
    print(line, flush=True)


def envelope(operation, messages):
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<s:Envelope xmlns:s="%s" xmlns:m="%s" xmlns:t="%s"><s:Body>'
            '<m:%sResponse><m:ResponseMessages>%s</m:ResponseMessages></m:%sResponse>'
            '</s:Body></s:Envelope>' % (SOAP, M, T, operation, messages, operation))


def error(operation, text):
    return ('<m:%sResponseMessage ResponseClass="Error"><m:MessageText>%s</m:MessageText>'
            '<m:ResponseCode>ErrorItemNotFound</m:ResponseCode></m:%sResponseMessage>' % (operation, text, operation))


def create_item(request):
    answers = ""
    for message in request.find("{%s}Items" % M):
        item_id, change_key = uuid.uuid4().hex, uuid.uuid4().hex
        ITEMS[item_id] = {
            "change_key": change_key,
            "subject": message.findtext("{%s}Subject" % T, ""),
            "body": message.findtext("{%s}Body" % T, ""),
            "to": [m.findtext("{%s}EmailAddress" % T, "") for m in message.findall("{%s}ToRecipients/{%s}Mailbox" % (T, T))],
            "attachments": [],
        }
        report("REQUEST CreateItem %s %s" % (item_id, change_key))
        answers += ('<m:CreateItemResponseMessage ResponseClass="Success"><m:ResponseCode>NoError</m:ResponseCode>'
                    '<m:Items><t:Message><t:ItemId Id="%s" ChangeKey="%s"/></t:Message></m:Items>'
                    '</m:CreateItemResponseMessage>' % (item_id, change_key))
    return envelope("CreateItem", answers)


def create_attachment(request):
    parent = request.find("{%s}ParentItemId" % M)
    item_id = parent.get("Id")
    report("REQUEST CreateAttachment %s %s" % (item_id, parent.get("ChangeKey")))
    item = ITEMS.get(item_id)
    if item is None:
        return envelope("CreateAttachment", error("CreateAttachment", "The specified object was not found in the store."))
    answers = ""
    for attachment in request.find("{%s}Attachments" % M):
        item["attachments"].append(attachment.findtext("{%s}Name" % T, ""))
        item["change_key"] = uuid.uuid4().hex
        answers += ('<m:CreateAttachmentResponseMessage ResponseClass="Success"><m:ResponseCode>NoError</m:ResponseCode>'
                    '<m:Attachments><t:FileAttachment><t:AttachmentId Id="%s" RootItemId="%s" RootItemChangeKey="%s"/>'
                    '</t:FileAttachment></m:Attachments></m:CreateAttachmentResponseMessage>'
                    % (uuid.uuid4().hex, item_id, item["change_key"]))
    return envelope("CreateAttachment", answers)


def send_item(request):
    answers = ""
    for item_id in request.find("{%s}ItemIds" % M):
        report("REQUEST SendItem %s %s" % (item_id.get("Id"), item_id.get("ChangeKey")))
        item = ITEMS.get(item_id.get("Id"))
        if item is None or item["change_key"] != item_id.get("ChangeKey"):
            answers += error("SendItem", "The specified object was not found in the store.")
            continue
        del ITEMS[item_id.get("Id")]
        report("SENT to=%s subject=%s body=%s attachments=%s"
               % (",".join(item["to"]), item["subject"], item["body"], ",".join(item["attachments"])))
        answers += ('<m:SendItemResponseMessage ResponseClass="Success"><m:ResponseCode>NoError</m:ResponseCode>'
                    '</m:SendItemResponseMessage>')
    return envelope("SendItem", answers)


OPERATIONS = {"CreateItem": create_item, "CreateAttachment": create_attachment, "SendItem": send_item}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path.lower() != "/ews/exchange.asmx":
            self.send_error(404)
            return
        body = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        request = body.find("{%s}Body" % SOAP)[0]
        operation = OPERATIONS.get(request.tag.split("}")[1])
        if operation is None:
            self.send_error(400)
            return
        answer = operation(request).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    report("LISTENING %d" % server.server_port)
    server.serve_forever()
