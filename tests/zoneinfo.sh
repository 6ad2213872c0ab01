# Sourced by tests/run.sh and start.sh: the code looks time zones up by their Windows names
# ("Romance Standard Time", ...), which Mono on Linux doesn't know. Mono reads zones from TZDIR,
# so a folder of links gives the Windows names their IANA zones.
tz=$1; mkdir -p "$tz"
for f in /usr/share/zoneinfo/*; do ln -sfn "$f" "$tz/"; done
ln -sfn /usr/share/zoneinfo/Europe/Paris "$tz/Romance Standard Time"
ln -sfn /usr/share/zoneinfo/Europe/London "$tz/GMT Standard Time"
ln -sfn /usr/share/zoneinfo/Europe/Warsaw "$tz/Central European Standard Time"
export TZDIR=$tz
# The planner is run as on a Danish machine: local time is Danish time, as the server's days are.
export TZ=Europe/Copenhagen
