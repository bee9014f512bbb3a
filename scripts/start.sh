#!/usr/bin/env bash
# Starts the suite: builds if needed, installs config/, starts the stand-in API server unless it runs,
# then runs bin/menu.exe (or the program named as the first argument) under Mono.
set -e
. "$(dirname "$0")/common.sh"
install_missing
start_printer
PROGRAM=${1:-menu}
[ -f "$ROOT/bin/$PROGRAM.exe" ] && [ -f "$ROOT/stubs/ApiServer/bin/ApiServer.dll" ] || build_all
install_config
start_server
cd "$ROOT/bin"
if [ -n "$DISPLAY" ]; then exec mono "$PROGRAM.exe"; else exec xvfb-run -a mono "$PROGRAM.exe"; fi
