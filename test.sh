#!/usr/bin/env bash
# Installs what is missing (Debian), builds the solution, loads the database, starts the local stand-in servers
# and runs the tests under Mono on an Xvfb display. Ends with a line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc libc6-dev)
command -v mysqld >/dev/null || [ -x /usr/sbin/mysqld ] || need+=(mariadb-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
dotnet build FentaNia.sln -nologo -v q
[ -f Database/load.sh ] && bash Database/load.sh
[ -f stubs/start-servers.sh ] && bash stubs/start-servers.sh
export MONO_IOMAP=all
mkdir -p stubs/serialport/bin && gcc -shared -fPIC -o stubs/serialport/bin/ptyserial.so stubs/serialport/ptyserial.c -ldl
export LD_PRELOAD=$PWD/stubs/serialport/bin/ptyserial.so
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# The tests run in the runner's own AppDomain (-appdomains denied): it writes results.xml before its teardown, which under Mono
# can abort or hang (unloading a test AppDomain did). A copy of the runner beside the tests reads their .config as its own.
# -verbose names each test as it starts, so that a run cut off by the timeout shows the test it stopped in.
cp "$runner" "$(dirname "$runner")"/xunit.runner.*.dll tests/bin/Debug/
cp tests/bin/Debug/FentaNia.Tests.dll.config tests/bin/Debug/xunit.console.exe.config
# Mono 6.8 has been seen, once in a CI run on a 2-core machine, to stop with a native SIGSEGV between two tests and then hang in
# its crash reporter: a run that ends without results.xml (crash or timeout) is cut after 600 s and made once more, on a freshly
# loaded database.
set +e
for run in 1 2; do
  rm -f tests/bin/Debug/results.xml
  xvfb-run -a timeout -k 30 600 mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/FentaNia.Tests.dll \
    -xml tests/bin/Debug/results.xml -noshadow -appdomains denied -verbose
  status=$?
  [ -f tests/bin/Debug/results.xml ] && break
  echo "test run $run ended (status $status) without results.xml"
  [ $run = 1 ] && [ -f Database/load.sh ] && bash Database/load.sh
done
set -e
STATUS=$status python3 - <<'PY'
import os, sys, xml.etree.ElementTree as ET
try:
    r = ET.parse("tests/bin/Debug/results.xml").getroot()
except (OSError, ET.ParseError):
    sys.exit(f"no results: the test runner ended (status {os.environ['STATUS']}) without a complete results.xml")
p = sum(int(a.get("passed", 0)) for a in r.iter("assembly"))
f = sum(int(a.get("failed", 0)) + int(a.get("errors", 0)) for a in r.iter("assembly"))
s = sum(int(a.get("skipped", 0)) for a in r.iter("assembly"))
print(f"{p} passed, {f} failed, {s} skipped")
sys.exit(1 if f or not p else 0)
PY
