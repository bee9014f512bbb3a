#!/usr/bin/env bash
# Builds the suite, starts the stand-in API server, runs the tests under Mono and Xvfb, stops the server.
set -e
. "$(dirname "$0")/common.sh"
install_missing
start_printer
build_all
install_config
start_server
set +e
RUNNER=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
RESULTS=$(mktemp -d)
# One runner process a test class: the screens' WinForms state stays within the class that made it.
CLASSES=$(grep -ho 'public class [A-Za-z]*Tests\b' "$ROOT"/tests/*.cs | awk '{print "Tests." $3}' | sort)
STATUS=0
for class in $CLASSES; do
  timeout 600 xvfb-run -a mono "$RUNNER" "$ROOT/tests/bin/Tests.dll" -class "$class" -parallel none -noshadow -verbose -xml "$RESULTS/$class.xml" "$@" || STATUS=1
done
python3 - "$RESULTS" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
passed = failed = skipped = 0
for f in glob.glob(sys.argv[1] + "/*.xml"):
    a = ET.parse(f).getroot().find("assembly")
    passed += int(a.get("passed")); failed += int(a.get("failed")) + int(a.get("errors", 0)); skipped += int(a.get("skipped"))
print(f"{passed} passed, {failed} failed, {skipped} skipped")
PY
[ -n "$SERVER_PID" ] && kill "$SERVER_PID" 2>/dev/null
exit $STATUS
