#!/usr/bin/env bash
# Starts the stand-in for the product's web services (StandIn.cs) in the background, builds it
# first when needed, and waits until it answers. Prints its process id, and writes it to
# DATA_DIR/standin.pid.
#   usage: bash stubs/start.sh DATA_DIR
set -eu
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/bin/Debug/net48/StandIn.exe
if [ ! -f "$exe" ] || [ "$here/StandIn.cs" -nt "$exe" ] || [ "$here/seed.xml" -nt "$exe" ]; then
  dotnet build "$here/StandIn.csproj" -nologo -v q >&2
fi
mkdir -p "$1"
mono "$exe" "$1" >"$1/standin.log" 2>&1 </dev/null &
pid=$!
echo "$pid" >"$1/standin.pid"
for _ in $(seq 1 150); do
  if grep -q '^ready' "$1/standin.log" 2>/dev/null; then echo "$pid"; exit 0; fi
  kill -0 "$pid" 2>/dev/null || break
  sleep 0.2
done
cat "$1/standin.log" >&2
echo "stand-in did not start" >&2
exit 1
