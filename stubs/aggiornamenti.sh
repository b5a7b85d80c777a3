#!/usr/bin/env bash
# Stands in for the maker's update server (http://updates.example and ftp://updateuser@ftp.updates.example).
# Usage: bash stubs/aggiornamenti.sh FOLDER [OPTIONS_XML]
# FOLDER is the FTP user's home; its www/ subfolder is the web root:
#   FOLDER/www/kc/DbUpdate/VersionDB.txt, Db.csv and the scripts   (HTTP /kc/DbUpdate/..., FTP /www/kc/DbUpdate/Db.csv)
#   FOLDER/www/kc/<key>/Version/VersionSoftware.txt                 (HTTP /kc/<key>/Version/...)
#   FOLDER/www/kc/<key>/Update/KeyContab_V6.zip                     (FTP /www/kc/<key>/Update/KeyContab_V6.zip)
# The FTP password is the PasswordFTP setting of OPTIONS_XML (default run/Risorse/Options.xml, else the one
# shipped with the login). Adds the /etc/hosts line for both names when missing (removed again on exit),
# serves HTTP on 127.0.0.1:80 and FTP on 127.0.0.1:21 until it is stopped.
set -euo pipefail
radice="$(cd "$(dirname "$0")/.." && pwd)"
cartella="$(cd "${1:?cartella da servire}" && pwd)"
opzioni="${2:-}"
if [ -z "$opzioni" ]; then
  opzioni="$radice/run/Risorse/Options.xml"
  [ -f "$opzioni" ] || opzioni="$radice/003_KeyContabV6Login/Risorse/Options.xml"
fi
password="$(sed -n 's:.*<PasswordFTP>\(.*\)</PasswordFTP>.*:\1:p' "$opzioni" | head -n 1)"
[ -n "$password" ] || { echo "PasswordFTP mancante in $opzioni" >&2; exit 1; }
mkdir -p "$cartella/www"

riga="127.0.0.1 updates.example ftp.updates.example"
aggiunta=0
if ! grep -qE '^[^#]*[[:space:]]updates\.example([[:space:]]|$)' /etc/hosts \
   || ! grep -qE '^[^#]*[[:space:]]ftp\.updates\.example([[:space:]]|$)' /etc/hosts; then
  echo "$riga" >> /etc/hosts
  aggiunta=1
fi

pids=()
fine() {
  for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done
  wait 2>/dev/null || true
  if [ "$aggiunta" = 1 ]; then
    resto="$(grep -vxF "$riga" /etc/hosts || true)"
    printf '%s\n' "$resto" > /etc/hosts
  fi
}
trap fine EXIT
trap 'exit 0' INT TERM

python3 -m http.server 80 --bind 127.0.0.1 --directory "$cartella/www" &
pids+=($!)
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d "$cartella" -u updateuser -P "$password" &
pids+=($!)
wait -n
