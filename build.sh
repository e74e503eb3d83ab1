#!/usr/bin/env bash
# Builds the program, its wizard library, the stand-ins and the tests, then runs the tests under
# Mono. Without a display the tests run in xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build tests/Tests.csproj -nologo -v q

runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cmd=(mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow)
[ -n "${DISPLAY:-}" ] || cmd=(xvfb-run -a "${cmd[@]}")

set +e
"${cmd[@]}" | tee /tmp/pb507-tests.log
rc=${PIPESTATUS[0]}
set -e
# One closing line: "N passed, N failed"
awk -F'[:,]' '/Total:/ { print $2 - $4 - $6 - $8 " passed, " $6 + $4 " failed" }' /tmp/pb507-tests.log | tail -n 1
exit "$rc"
