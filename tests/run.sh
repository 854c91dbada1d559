#!/usr/bin/env bash
# Builds the program and its tests, and runs the tests under Mono (in Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/StampSeal.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb=()
[ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a -s "-screen 0 1280x1024x24")
set +e
timeout 1200 "${xvfb[@]}" mono "$runner" tests/bin/Debug/net48/StampSeal.Tests.dll -parallel none -noshadow | tee /tmp/stampseal-tests.log
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
awk -F'[:,]' '/Total:/ { print "tests: " ($2 - $4 - $6 - $8) " passed, " ($4 + $6) " failed" }' /tmp/stampseal-tests.log
exit "$rc"
