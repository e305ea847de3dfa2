#!/usr/bin/env bash
# Builds the program, the stand-in and the tests, then runs each test in a Mono process of its own
# under Xvfb, and ends with "N passed, N failed". Mono's WinForms and WCF now and then leave a call
# waiting for good; a test that fails is run again, up to three tries in all.
#   usage: bash tests/run.sh [TEST ...]   (names as Class.Method; all when none are given)
set -u
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x800x24" bash "$0" "$@"; fi
cd "$(dirname "$0")"
dotnet build ../stubs/StandIn.csproj -nologo -v q >/dev/null || exit 1
dotnet build EntFile.Tests.csproj -nologo -v q || exit 1
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
tests=${*:-$(awk '/class [A-Za-z]+Tests/ { match($0, /class [A-Za-z]+/); cls = substr($0, RSTART + 6, RLENGTH - 6) }
  /\[Fact\]/ { getline; match($0, /void [A-Za-z0-9_]+/); print cls "." substr($0, RSTART + 5, RLENGTH - 5) }' *.cs)}
cd bin/Debug/net48
passed=0; failed=0
for t in $tests; do
  for try in 1 2 3; do
    MONO_IOMAP=all timeout 240 mono "$runner" EntFile.Tests.exe -method "EntFile.Tests.$t" > "/tmp/entfile-test.log" 2>&1
    ok=$(grep -c 'Total: 1, Errors: 0, Failed: 0, Skipped: 0' /tmp/entfile-test.log)
    pkill -f 'StandIn.exe /tmp/entfile-' 2>/dev/null
    [ "$ok" = 1 ] && break
    grep -v '^ *at ' /tmp/entfile-test.log | grep -A8 '\[FAIL\]' | head -n 12
  done
  if [ "$ok" = 1 ]; then passed=$((passed + 1)); echo "PASS $t"; else failed=$((failed + 1)); echo "FAIL $t"; fi
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
