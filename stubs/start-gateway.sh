#!/usr/bin/env bash
# Starts the gateway stand-in (GatewayStandIn/) in the background on 127.0.0.1:PORT and prints the
# proxy settings that point the clients at it.
#
#   stubs/start-gateway.sh [PORT] [DATAFILE]   start (PORT defaults to 8765; DATAFILE to stubs/gateway-data.xml)
#   stubs/start-gateway.sh stop                stop the stand-in this script started
#
# Once: makes a CA and a server certificate for every gateway host under stubs/.certs/ (git-ignored)
# and exports it as PKCS#12 in a form Mono reads. Every start: trusts the CA for Mono's
# HttpWebRequest (cert-sync --user), builds the program if its sources changed, starts it under mono.
# Mono's HttpWebRequest takes the proxy from http_proxy for http AND https URLs; https_proxy is
# printed too for other clients (curl).
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
PROJECT="$HERE/GatewayStandIn"
EXE="$PROJECT/bin/Release/net48/GatewayStandIn.exe"
CERTS="$HERE/.certs"
RUN="$HERE/.run"
PFX="$CERTS/gateway.p12"
PFX_PASSWORD="standin"
PID_FILE="$RUN/gateway.pid"
LOG_FILE="$RUN/gateway.log"
HOSTS="test-devices.example test-drivers.example test.terminalgateway.example device-gateway.example terminalgateway.example stats.example test-stats.example"

stop_running() {
    if [ -f "$PID_FILE" ]; then
        local pid
        pid="$(cat "$PID_FILE")"
        if kill -0 "$pid" 2>/dev/null; then
            kill "$pid" 2>/dev/null || true
            for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
            echo "Stopped the gateway stand-in (pid $pid)."
        fi
        rm -f "$PID_FILE"
    fi
}

if [ "${1:-}" = "stop" ]; then
    stop_running
    exit 0
fi

PORT="${1:-8765}"
DATA="${2:-$HERE/gateway-data.xml}"
DATA="$(cd "$(dirname "$DATA")" && pwd)/$(basename "$DATA")"

make_certificates() {
    mkdir -p "$CERTS"
    local tmp
    tmp="$(mktemp -d)"
    local san=""
    for host in $HOSTS localhost; do san="${san:+$san,}DNS:$host"; done
    san="$san,IP:127.0.0.1"

    openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 \
        -subj "/CN=Gateway Stand-in Test CA $(date +%Y%m%d%H%M%S)-$RANDOM" \
        -addext "basicConstraints=critical,CA:TRUE" \
        -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$tmp/ca.key" -out "$tmp/ca.pem" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -sha256 -subj "/CN=device-gateway.example" \
        -keyout "$tmp/server.key" -out "$tmp/server.csr" 2>/dev/null
    cat > "$tmp/server.ext" <<EOF
basicConstraints=CA:FALSE
keyUsage=critical,digitalSignature,keyEncipherment
extendedKeyUsage=serverAuth
subjectAltName=$san
EOF
    openssl x509 -req -sha256 -days 3650 -in "$tmp/server.csr" -CA "$tmp/ca.pem" -CAkey "$tmp/ca.key" \
        -CAcreateserial -extfile "$tmp/server.ext" -out "$tmp/server.pem" 2>/dev/null
    openssl pkcs12 -export -inkey "$tmp/server.key" -in "$tmp/server.pem" -certfile "$tmp/ca.pem" \
        -name "gateway stand-in" -passout "pass:$PFX_PASSWORD" \
        -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -out "$tmp/gateway.p12"
    cp "$tmp/ca.pem" "$tmp/ca.key" "$tmp/server.pem" "$tmp/server.key" "$CERTS/"
    mv "$tmp/gateway.p12" "$PFX"
    rm -rf "$tmp"
    echo "Made the CA and server certificate in $CERTS"
}

needs_build() {
    [ ! -f "$EXE" ] && return 0
    [ -n "$(find "$PROJECT" -path "$PROJECT/bin" -prune -o -path "$PROJECT/obj" -prune -o \
        \( -name '*.cs' -o -name '*.csproj' \) -newer "$EXE" -print -quit)" ]
}

[ -f "$PFX" ] && [ -f "$CERTS/ca.pem" ] || make_certificates

# Trust the CA for Mono's HttpWebRequest (the user's store). cert-sync makes the store hold exactly
# the list it is given, so the list is our CA plus what the store already trusts, less the CAs of
# earlier runs of this script (each CA's name is unique, so that the BTLS store's subject-hash file
# names of an old and a new one never collide). Quiet unless it fails.
trust_ca() {
    local bundle ours subject cert fingerprint
    bundle="$(mktemp)"
    cat "$CERTS/ca.pem" > "$bundle"
    ours="$(openssl x509 -in "$CERTS/ca.pem" -noout -fingerprint -sha256)"
    local seen="$ours"
    for cert in "$HOME"/.config/.mono/new-certs/Trust/* "$HOME"/.config/.mono/certs/Trust/*; do
        [ -f "$cert" ] || continue
        local pem
        pem="$(openssl x509 -in "$cert" 2>/dev/null || openssl x509 -inform DER -in "$cert" 2>/dev/null)" || continue
        fingerprint="$(echo "$pem" | openssl x509 -noout -fingerprint -sha256)"
        case "$seen" in *"$fingerprint"*) continue ;; esac
        seen="$seen $fingerprint"
        subject="$(echo "$pem" | openssl x509 -noout -subject -nameopt oneline)"
        case "$subject" in *"Gateway Stand-in Test CA"*) continue ;; esac
        echo "$pem" >> "$bundle"
    done
    if ! cert_out="$(cert-sync --user "$bundle" 2>&1)"; then
        echo "$cert_out" >&2
        echo "cert-sync failed: https through the stand-in will not be trusted by Mono" >&2
    fi
    rm -f "$bundle"
}
trust_ca

if needs_build; then
    echo "Building the gateway stand-in..."
    (cd "$HERE/.." && dotnet build "$PROJECT/GatewayStandIn.csproj" -c Release -nologo -v q) >&2
fi

stop_running
mkdir -p "$RUN"

nohup mono "$EXE" "$PORT" "$DATA" --pfx "$PFX" --pfx-password "$PFX_PASSWORD" > "$LOG_FILE" 2>&1 < /dev/null &
echo $! > "$PID_FILE"

# Wait until it listens (its first log line), or fail with its log.
for _ in $(seq 1 100); do
    grep -q "Listening on" "$LOG_FILE" 2>/dev/null && break
    if ! kill -0 "$(cat "$PID_FILE")" 2>/dev/null; then
        echo "The gateway stand-in did not start:" >&2
        cat "$LOG_FILE" >&2
        rm -f "$PID_FILE"
        exit 1
    fi
    sleep 0.1
done
grep -q "Listening on" "$LOG_FILE" || { echo "The gateway stand-in did not report listening; see $LOG_FILE" >&2; exit 1; }

echo "Gateway stand-in running (pid $(cat "$PID_FILE"), log $LOG_FILE). Point the clients at it with:"
echo "export http_proxy=http://127.0.0.1:$PORT"
echo "export https_proxy=http://127.0.0.1:$PORT"
