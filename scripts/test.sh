#!/usr/bin/env bash
# Builds the suite, starts the stand-in API server, runs the tests under Mono and Xvfb, stops the server.
set -e
. "$(dirname "$0")/common.sh"
install_missing
build_all
install_config
start_server
set +e
RUNNER=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
RESULTS=$(mktemp)
timeout 2400 xvfb-run -a mono "$RUNNER" "$ROOT/tests/bin/Tests.dll" -parallel none -noshadow -verbose -xml "$RESULTS" "$@"
STATUS=$?
python3 - "$RESULTS" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
except Exception as e:
    print("no test results:", e)
PY
[ -n "$SERVER_PID" ] && kill "$SERVER_PID" 2>/dev/null
exit $STATUS
