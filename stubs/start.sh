#!/usr/bin/env bash
# Starts NORVAZA.exe (or the program named, e.g. NORVAZA_updater.exe) built in bin/ under Xvfb (or on
# the display given by DISPLAY) with the stand-ins in stubs/. Placing the WALKX on the reader:
# cp stubs/walkx/sample.walkx "$WALKX_DEVICE"; taking it off: rm "$WALKX_DEVICE".
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
exe=${1:-NORVAZA.exe}
export MONO_IOMAP=all
# The programs' users run them in Japanese: Mono takes the ja-JP culture from LANG (dates as yyyy/MM/dd).
export LANG=ja_JP.UTF-8
export WALKX_DEVICE=${WALKX_DEVICE:-$HOME/walkx.dev}
mkdir -p "$HOME/Desktop"
# The programs run from their own folder (default ~/norvaza), a copy of bin/ that the updater may update.
run=${NORVAZA_RUN:-$HOME/norvaza}
mkdir -p "$run"
cp -r "$here/../bin/." "$run/"
cd "$run"
# What the FeliCa driver's install leaves: its plugins folder, under the name Mono looks for.
mkdir -p 'C:\Program Files (x86)\Common Files\Sony Shared\FeliCaLibrary\plugins'
# The maker's servers: the stand-in server on 127.0.0.1 (left running for the updater and the next
# start; stop it with pkill -f StandIn.Server), and the programs' addresses pointed at it.
port=${SERVER_PORT:-8089}
mkdir -p "${SERVER_DATA:=$HOME/norvaza-server}"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  setsid mono StandIn.Server.exe "$port" "${SERVER_SITE:-$here/site}" "$SERVER_DATA" > "$SERVER_DATA/server.log" 2>&1 < /dev/null &
fi
sed -i -E "s#https://[^/<]+/#http://127.0.0.1:$port/#; s#<value>dorlaza.jp</value>#<value>127.0.0.1</value>#" NORVAZA.exe.config NORVAZA_updater.exe.config
sleep 1
# Printing goes to CUPS's PDF printer; a click on a link goes to the browser stand-in.
bash "$here/printer.sh" || echo "no printer: install cups and printer-driver-cups-pdf (README)"
export PATH="$here/browser:$PATH"
# With a display already there (a test or a session's own Xvfb), the program opens on it.
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; exit; fi
# Xvfb stays while the programs that NORVAZA and its updater start from this folder run.
xvfb-run -a -s "-screen 0 1920x1080x24" bash -c 'mono "$1"; while pgrep -f "$2/NORVAZA" >/dev/null; do sleep 1; done' _ "$exe" "$run/"
