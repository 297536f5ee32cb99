#!/usr/bin/env bash
# Starts the gateway stand-in and Exerciser for VPN, with http_proxy pointing the program at the
# stand-in, on the current display (a virtual one where there is none).
set -euo pipefail
cd "$(dirname "$0")"
port="${1:-8765}"
stubs/start-gateway.sh "$port"
dotnet build ExerciserforVPN -nologo -v q
display=(); [ -n "${DISPLAY:-}" ] || display=(xvfb-run -a -s "-screen 0 1400x1000x24")
cd ExerciserforVPN/bin/Debug/net48
http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all "${display[@]}" mono ExerciserforVPN.exe
