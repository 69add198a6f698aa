#!/bin/bash
# Builds everything, starts the database stand-in and the web application, runs the tests under mono and ends
# with the line "N passed, N failed". Exits non-zero when a test fails.
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
export MONO_IOMAP=all
dotnet build SiteManager.sln -v:q -clp:NoSummary || exit 1
scripts/web.sh start || { cat .data/web-*/fastcgi.log | tail -50; exit 1; }
mkdir -p tests/results
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Tests.dll \
    -noshadow -parallel none -xml tests/results/results.xml "$@"
scripts/web.sh stop
# a crash of the FastCGI server (every later page answers 502) leaves its reason in the log
grep -v "^Duplicate name" .data/web-${WEB_PORT:-8080}/fastcgi.log | grep -A25 -E "Unhandled Exception|FATAL|SIGSEGV|SIGABRT|Native stacktrace" | head -80
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse('tests/results/results.xml').getroot().find('assembly')
    passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
except Exception:
    passed, failed = 0, 1
print(f'{passed} passed, {failed} failed')
sys.exit(1 if failed or passed == 0 else 0)
PY
