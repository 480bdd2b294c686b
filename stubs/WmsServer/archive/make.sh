#!/usr/bin/env bash
# Builds static/WMSDB.zip (the archive the server stand-in serves) from WMSSys.sql. Needs sqlite3 and python3.
set -euo pipefail
cd "$(dirname "$0")"
tmp=$(mktemp -d)
sqlite3 "$tmp/WMSSys.db" < WMSSys.sql
sqlite3 "$tmp/WMSBiz.db" 'PRAGMA user_version = 1; CREATE TABLE PDA_Version (Ver INTEGER);'
sqlite3 "$tmp/WMSScan.db" 'PRAGMA user_version = 1; CREATE TABLE PDA_Version (Ver INTEGER);'
python3 -c "import sys,zipfile; z=zipfile.ZipFile('../static/WMSDB.zip','w',zipfile.ZIP_DEFLATED); [z.write(sys.argv[1]+'/'+n, n) for n in ('WMSSys.db','WMSBiz.db','WMSScan.db')]" "$tmp"
rm -r "$tmp"
