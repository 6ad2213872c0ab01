#!/bin/bash
# Restores and builds the solution, then runs every test project under Mono (inside Xvfb,
# since part of the code under test is Windows Forms code). Ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
dotnet build Brivero.slnx -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$root/tests/out
rm -rf "$out"; mkdir -p "$out"
source tests/zoneinfo.sh "$out/zoneinfo"
# The stand-in server that the planner's tests talk to, for the length of the run.
mono stubs/Server/bin/Debug/net48/Server.exe > "$out/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 60); do
  grep -q "^ready" "$out/server.log" && break
  kill -0 $server 2>/dev/null || { cat "$out/server.log"; exit 1; }
  sleep 1
done
status=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  xvfb-run -a mono "$runner" "$dll" -noshadow -xml "$out/$name.xml" || status=1
done
python3 - "$out" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
PY
exit $status
