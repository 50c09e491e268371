#!/usr/bin/env bash
# ReaderSim start script: the simulated UHF reader for tests and runs (a stand-in for the device, not a driver).
# Builds ReaderSim.exe (when missing or older than its sources) and monopty.so, then runs the reader in the foreground.
#   start.sh [--port 8160] [--dial host:port] [--udp host:port] [--addr 1] [--sn SN] [--heartbeat ms] [--hub n] [--verbose]
#   start.sh --serial COM7 [options]   also serves the reader as a serial port: socat joins a pty, linked as
#       ./COM7 in the working directory, to the reader's TCP port; run the Mono program in that directory with
#       LD_PRELOAD=<this folder>/bin/monopty.so so that SerialPort opens the pty.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
exe="$here/bin/Release/net48/ReaderSim.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here" -maxdepth 1 -name '*.cs' -newer "$exe")" ]; then
    dotnet build "$here/ReaderSim.csproj" -c Release -v q -nologo >&2
fi
mkdir -p "$here/bin"
[ "$here/bin/monopty.so" -nt "$here/monopty.c" ] || gcc -shared -fPIC -o "$here/bin/monopty.so" "$here/monopty.c" -ldl
serial=""
port=8160
args=(--port 8160)
while [ $# -gt 0 ]; do
    case "$1" in
        --serial) serial="$2"; shift 2 ;;
        --port) port="$2"; args[1]="$2"; shift 2 ;;
        *) args+=("$1"); shift ;;
    esac
done
if [ -z "$serial" ]; then
    exec mono "$exe" "${args[@]}"
fi
[ "$port" != 0 ] || { echo "start.sh: --serial needs a fixed --port" >&2; exit 2; }
mono "$exe" "${args[@]}" &
sim=$!
trap 'kill $sim $pty 2>/dev/null; rm -f "$serial"' EXIT
sleep 1
echo "ReaderSim serial port: $PWD/$serial (run the Mono program here with LD_PRELOAD=$here/bin/monopty.so)"
# A new pty (and reader session) each time the program closes the port
while kill -0 $sim 2>/dev/null; do
    socat "pty,link=$serial,raw,echo=0" "tcp:127.0.0.1:$port" &
    pty=$!
    wait $pty || true
    sleep 0.2
done
