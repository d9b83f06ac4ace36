#!/bin/bash
# Starts the local stand-ins for the outside servers, in the background, on 127.0.0.1
# (a server already listening is left as it is):
#   8025  SMS gateway              stubs/sms-gateway/sms_gateway.py   (outbox: $DATA/sms-outbox.jsonl)
#   8026  GST e-invoice / e-way bill API   stubs/einvoice-api/einvoice_api.py
#   2121  catalogue FTP server     Debian's vsftpd with stubs/ftp/vsftpd.conf (root: $DATA/ftp)
#   8027  catalogue image web server (CatalogFTPImageBaseUrl): python3's http.server over $DATA/ftp
# DATA is /tmp/fentania-stubs, or FENTANIA_STUBS_DATA.
set -e
here=$(cd "$(dirname "$0")" && pwd)
DATA=${FENTANIA_STUBS_DATA:-/tmp/fentania-stubs}
export FENTANIA_STUBS_DATA=$DATA
mkdir -p "$DATA"

listening() { ss -ltn "sport = :$1" | grep -q LISTEN; }

wait_for() {
  for _ in $(seq 50); do listening "$1" && return 0; sleep 0.1; done
  echo "start-servers: nothing listens on port $1" >&2; return 1
}

if ! listening 8025; then
  nohup python3 "$here/sms-gateway/sms_gateway.py" 8025 >>"$DATA/sms-gateway.log" 2>&1 &
fi
if ! listening 8026; then
  nohup python3 "$here/einvoice-api/einvoice_api.py" 8026 >>"$DATA/einvoice-api.log" 2>&1 &
fi
if ! listening 2121; then
  if ! command -v vsftpd >/dev/null && [ ! -x /usr/sbin/vsftpd ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get install -y -qq vsftpd >/dev/null || { apt-get update -qq && apt-get install -y -qq vsftpd >/dev/null; }
  fi
  mkdir -p /var/run/vsftpd/empty "$DATA/ftp/upload"
  chmod 755 "$DATA/ftp"
  chown ftp "$DATA/ftp/upload"
  /usr/sbin/vsftpd "$here/ftp/vsftpd.conf" "-oanon_root=$DATA/ftp" "-ovsftpd_log_file=$DATA/vsftpd.log"
fi
if ! listening 8027; then
  nohup python3 -m http.server 8027 --bind 127.0.0.1 --directory "$DATA/ftp" >>"$DATA/images.log" 2>&1 &
fi
wait_for 8025; wait_for 8026; wait_for 2121; wait_for 8027
