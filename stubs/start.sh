#!/usr/bin/env bash
# Starts NORVAZA.exe (or the program named, e.g. NORVAZA_updater.exe) from bin/ under Xvfb with the
# stand-ins in stubs/ (on the display given by DISPLAY, if any). Placing the WALKX on the reader: cp stubs/walkx/sample.walkx "$WALKX_DEVICE";
# taking it off: rm "$WALKX_DEVICE".
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
exe=${1:-NORVAZA.exe}
export MONO_IOMAP=all
export WALKX_DEVICE=${WALKX_DEVICE:-$HOME/walkx.dev}
mkdir -p "$HOME/Desktop"
cd "$here/../bin"
# What the FeliCa driver's install leaves: its plugins folder, under the name Mono looks for.
mkdir -p 'C:\Program Files (x86)\Common Files\Sony Shared\FeliCaLibrary\plugins'
# With a display already there (a test or a session's own Xvfb), the program opens on it.
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; fi
exec xvfb-run -a -s "-screen 0 1920x1080x24" mono "$exe"
