#!/usr/bin/env bash
# Start command of KeyContab on this machine: builds the login and the SQL Server stand-in when needed,
# starts the stand-in on 127.0.0.1:1433 with its catalogs in run/data (KC00012026 made from the schema
# when missing) and the VIES stand-in on 127.0.0.1:8099, copies the login program into run/ (keeping an
# existing run/Risorse/Options.xml) and runs it from there under Mono. The stand-ins stop when the program exits.
set -euo pipefail
cd "$(dirname "$0")/.."

login=003_KeyContabV6Login/bin/Release/net48
server=stubs/SqlServer/bin/Release/net10.0/SqlServer.dll

# the Windows API stand-in that every net48 build copies beside its assemblies
make -s -C stubs/win32
if [ ! -f "$login/KeyContab_V6_Login.exe" ] || [ -n "$(find 001_KeyComponentComponent 002_KeyContabV6 003_KeyContabV6Login 004_KeyContabV6Oblevel 005_VelvaNor stubs/FatturaElettronica stubs/FastReport \
     \( -name bin -o -name obj \) -prune -o -type f -newer "$login/KeyContab_V6_Login.exe" -print -quit)" ]; then
  dotnet build 003_KeyContabV6Login/KeyContab_V6_Login.csproj -c Release -nologo -v q
fi
if [ ! -f "$server" ] || [ -n "$(find stubs/SqlServer \( -name bin -o -name obj \) -prune -o -type f -newer "$server" -print -quit)" ]; then
  dotnet build stubs/SqlServer -c Release -nologo -v q
fi

mkdir -p run/data run/Risorse
dotnet "$server" --port 1433 --data run/data --user sa --password KeyContab.2026 \
  --create KC00012026 --script 002_KeyContabV6/Database/KeyContab.sql > run/sqlserver.log 2>&1 &
pid=$!
# the EU VAT-number lookup (customers added from their VAT number) asks the VIES stand-in on 127.0.0.1:8099
/usr/bin/python3 stubs/vies/vies.py --port 8099 --data stubs/vies/registrati.json > run/vies.log 2>&1 &
vies=$!
trap 'kill $pid $vies 2>/dev/null; wait $pid $vies 2>/dev/null || true' EXIT
until grep -q "listening on" run/sqlserver.log; do
  kill -0 $pid 2>/dev/null || { cat run/sqlserver.log; exit 1; }
  sleep 0.2
done

for f in "$login"/*; do
  [ "$(basename "$f")" = Risorse ] || cp -r "$f" run/
done
cp -n "$login/Risorse/Options.xml" run/Risorse/

cd run
MONO_IOMAP=all LANG=it_IT.UTF-8 mono KeyContab_V6_Login.exe
# logout starts the login again: keep the stand-in until the last one exits
while pgrep -f 'KeyContab_V6_Login\.exe$' >/dev/null; do sleep 1; done
