#!/usr/bin/env bash
# Starts the mail and web service stand-ins (Services.exe, see Program.cs) for one run folder, and
# prints the environment that the add-in's process needs to reach them, one NAME=VALUE a line:
#   eval "$(stubs/Services/start.sh RUN)"; export LD_PRELOAD NSS_WRAPPER_HOSTS XDG_CONFIG_HOME
#   stubs/Services/start.sh stop RUN
# Under RUN/services it makes:
#   hosts      the run's own name mapping: /etc/hosts plus the mail and upscaler hosts the code names
#              on 127.0.0.1, read through nss_wrapper (LD_PRELOAD + NSS_WRAPPER_HOSTS) by the
#              process's name look-ups; the machine's /etc/hosts is not touched;
#   cert.*     a self-signed certificate for those hosts, made at each start;
#   config/    the run's Mono user folder (XDG_CONFIG_HOME) where the certificate is trusted
#              (.mono/new-certs, .mono/certs) and where Mono's HttpListener finds it for port 443;
#   mail/      one .eml file per received message; results/ the upscaled images;
#   services.pid, services.log.
# It listens on 127.0.0.1 ports 587 (SMTP), 443 (HTTPS upscaler) and 8732 (elevation API, reached
# through the setting ElevationServiceUrl = http://127.0.0.1:8732/elevation), so it runs as root.
set -euo pipefail
here=$(cd "$(dirname "$0")"; pwd)
action=start
if [ "${1:-}" = stop ]; then action=stop; shift; fi
run=$(mkdir -p "$1/services" && cd "$1/services" && pwd)

if [ "$action" = stop ]; then
  if [ -f "$run/services.pid" ]; then
    pid=$(cat "$run/services.pid")
    kill "$pid" 2>/dev/null || true
    while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
    rm -f "$run/services.pid"
  fi
  exit 0
fi

if ! dpkg -s openssl libnss-wrapper >/dev/null 2>&1; then
  apt-get update -qq >&2 && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl libnss-wrapper >&2
fi
exe="$here/bin/Services.exe"
dotnet build "$here/Services.csproj" -nologo -v q -clp:ErrorsOnly >&2
"$0" stop "$1"

names="smtp.gmail.com sm14.internetmailserver.net api.deepai.org"
{ cat /etc/hosts; echo "127.0.0.1 $names"; } > "$run/hosts"

cd "$run"
rm -rf config cert.*
openssl req -x509 -newkey rsa:2048 -nodes -days 30 -keyout cert.key -out cert.pem -subj "/CN=run stand-in services" \
  -addext "subjectAltName=$(echo "DNS:$names" | sed 's/ /,DNS:/g')" -addext "basicConstraints=critical,CA:TRUE" 2>/dev/null
openssl pkcs12 -export -in cert.pem -inkey cert.key -out cert.pfx -passout pass: \
  -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
mkdir -p config/.mono/httplistener mail results
openssl x509 -in cert.pem -outform DER -out config/.mono/httplistener/443.cer
openssl rsa -in cert.key -outform PVK -pvk-none -out config/.mono/httplistener/443.pvk 2>/dev/null

vars=(LD_PRELOAD=libnss_wrapper.so "NSS_WRAPPER_HOSTS=$run/hosts" "XDG_CONFIG_HOME=$run/config")
env "${vars[@]}" cert-sync --quiet --user cert.pem >&2
env "${vars[@]}" nohup mono "$exe" cert.pfx mail results 8732 > services.log 2>&1 &
echo $! > services.pid
for i in $(seq 100); do
  grep -q '^services:' services.log 2>/dev/null && break
  kill -0 "$(cat services.pid)" 2>/dev/null || { cat services.log >&2; exit 1; }
  sleep 0.2
done
printf '%s\n' "${vars[@]}"
