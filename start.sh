#!/usr/bin/env bash
# Builds the program and its stand-ins, starts the stand-ins on this machine and then the program.
#   SQL Server stand-in: 127.0.0.1:9002, database run/server.db (created from src/db/server.sql)
#   web stand-in:        127.0.0.1:9080, serving run/web/<host>/<path>
#   printer stand-in:    when no printer is set up, a CUPS PDF printer "PDF" (cups-pdf) writing to ~/PDF
set -e
cd "$(dirname "$0")"
dotnet build src/FenXiBiao.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
dotnet build stubs/Web/Web.csproj -nologo -v q
mkdir -p run/web
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe run/server.db src/db/server.sql &
mono stubs/Web/bin/Debug/net48/Web.exe run/web &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
# Mono reads the printer list once, so the printer is set up before the program starts.
if ! lpstat -p 2>/dev/null | grep -q .; then
  pgrep -x cupsd >/dev/null || { cupsd -f & }
  for i in $(seq 50); do ppds=$(lpinfo -m 2>/dev/null) && break; sleep 0.1; done
  lpadmin -p PDF -v cups-pdf:/ -m "$(echo "$ppds" | grep -o '^[^ ]*CUPS-PDF_opt.ppd')" -E 2>/dev/null
  lpadmin -d PDF
fi
sleep 1
cd src/bin/Debug/net48 && MONO_IOMAP=all mono FenXiBiao.exe
