#!/bin/bash
# Builds the solution, starts the stand-in server (stubs/Server) on 127.0.0.1, waits until it
# answers, then starts the planner with Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
dotnet build Brivero.slnx -nologo -v q -clp:ErrorsOnly
mkdir -p "$root/.run"
source tests/zoneinfo.sh "$root/.run/zoneinfo"
export MONO_IOMAP=all
mono stubs/Server/bin/Debug/net48/Server.exe > "$root/.run/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 60); do
  grep -q "^ready" "$root/.run/server.log" && break
  kill -0 $server 2>/dev/null || { cat "$root/.run/server.log"; exit 1; }
  sleep 1
done
# The planner runs in its own folder, as an installed program does: it finds its help documents there.
cd 006_BriveroPlanner/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono Brivero.Planner.exe "$@"; else xvfb-run -a mono Brivero.Planner.exe "$@"; fi
