#!/usr/bin/env bash
# Builds the program, the stand-in and the tests, then runs each test once, in a Mono process of its
# own under Xvfb, and ends with "N passed, N failed". The builds' and each test's temporary folders
# (the stand-in's data among them) go to a folder of the run's, which is removed at the end; a
# stand-in that is still running is ended by the process id it wrote there.
#   usage: bash tests/run.sh [TEST ...]   (names as Class.Method; all when none are given)
set -u
# -noreset: Xvfb otherwise resets when the last window program leaves, and the next test's program,
# connecting meanwhile, now and then cannot open the display.
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x800x24 -noreset" bash "$0" "$@"; fi
cd "$(dirname "$0")"
run=$(mktemp -d "${TMPDIR:-/tmp}/entfile-run.XXXXXX")
trap 'rm -rf "$run"' EXIT
export TMPDIR=$run
dotnet build ../stubs/StandIn.csproj -nologo -v q >/dev/null || exit 1
dotnet build EntFile.Tests.csproj -nologo -v q || exit 1
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
tests=${*:-$(awk '/class [A-Za-z]+Tests/ { match($0, /class [A-Za-z]+/); cls = substr($0, RSTART + 6, RLENGTH - 6) }
  /\[Fact\]/ { getline; match($0, /void [A-Za-z0-9_]+/); print cls "." substr($0, RSTART + 5, RLENGTH - 5) }' *.cs)}
cd bin/Debug/net48
passed=0; failed=0
for t in $tests; do
  mkdir "$run/tmp"
  TMPDIR=$run/tmp MONO_IOMAP=all timeout 240 mono "$runner" EntFile.Tests.exe -method "EntFile.Tests.$t" > "$run/test.log" 2>&1
  for f in "$run"/tmp/*/standin.pid; do
    [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null
  done
  rm -rf "$run/tmp"
  if grep -q 'Total: 1, Errors: 0, Failed: 0, Skipped: 0' "$run/test.log"; then
    passed=$((passed + 1)); echo "PASS $t"
  else
    failed=$((failed + 1)); echo "FAIL $t"
    grep -v '^ *at ' "$run/test.log" | grep -A8 '\[FAIL\]' | head -n 12
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
