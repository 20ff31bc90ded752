#!/usr/bin/env python3
"""Seed step: writes what an installed Windows machine holds and the programs read.

- Mono's registry emulation (the folder named by MONO_REGISTRY_PATH), HKLM:
  Software\\NORLETO\\AxiomLT\\Folders Database (the install folder) and CurrentSite (the site),
  Software\\Microsoft\\DataAccess FullInstallVer, Software\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full Release.
- the site folder with its five databases (SQLite files, as the OleDb stand-in reads them):
  AxUserLT.mdb holds SystemSettings(ValueName, ValueData), Users(UserID, password) with the system
  user norleto, and Cards; the others are empty.

    python3 tools/seed.py --install DIR --site DIR [--password P] [--setting Name=Value ...]

SendPassword is given as AxiomEnc made it: mono bin/EncryptText.exe encrypt PASSWORD
"""
import argparse
import os
import sqlite3
from xml.sax.saxutils import escape

DATABASES = ["AxUserLT.mdb", "AxLogxLT.mdb", "AxSystLT.mdb", "AxCardLT.mdb", "AxdwndLT.mdb"]


def set_registry(key, values):
    folder = os.path.join(os.environ["MONO_REGISTRY_PATH"], "LocalMachine", *key.lower().split("\\"))
    os.makedirs(folder, exist_ok=True)
    with open(os.path.join(folder, "values.xml"), "w") as f:
        f.write("<values>\n")
        for name, value in values.items():
            f.write('<value name="%s"\ntype="string">%s</value>\n' % (escape(name), escape(value)))
        f.write("</values>\n")


def make_site(site, password, settings):
    os.makedirs(site, exist_ok=True)
    for name in DATABASES:
        sqlite3.connect(os.path.join(site, name)).close()
    db = sqlite3.connect(os.path.join(site, "AxUserLT.mdb"))
    db.execute("CREATE TABLE IF NOT EXISTS SystemSettings (ValueName TEXT PRIMARY KEY, ValueData TEXT)")
    db.execute("CREATE TABLE IF NOT EXISTS Users (UserID TEXT PRIMARY KEY, password TEXT)")
    db.execute("CREATE TABLE IF NOT EXISTS Cards (CardNumber INTEGER PRIMARY KEY, Name TEXT)")
    db.execute("INSERT OR REPLACE INTO Users VALUES ('norleto', ?)", (password,))
    for name, value in settings:
        db.execute("INSERT OR REPLACE INTO SystemSettings VALUES (?, ?)", (name, value))
    db.commit()
    db.close()


if __name__ == "__main__":
    parser = argparse.ArgumentParser()
    parser.add_argument("--install", required=True)
    parser.add_argument("--site", required=True)
    parser.add_argument("--password", default="norleto")
    parser.add_argument("--setting", action="append", default=[])
    args = parser.parse_args()
    set_registry("Software\\NORLETO\\AxiomLT\\Folders", {"Database": args.install, "CurrentSite": args.site})
    set_registry("Software\\Microsoft\\DataAccess", {"FullInstallVer": "6.1.7601.17514"})
    set_registry("Software\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full", {"Release": "528040"})
    make_site(args.site, args.password, [s.split("=", 1) for s in args.setting])
