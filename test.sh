#!/usr/bin/env bash
# Builds everything and runs all the tests under mono (on a virtual display where there is none).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build examples/ObviRioExample -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
display=(); [ -n "${DISPLAY:-}" ] || display=(xvfb-run -a -s "-screen 0 1400x1000x24")
status=0
"${display[@]}" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none | tee /tmp/test-output.txt || status=$?
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/test-output.txt |
  while read -r total errors failed skipped; do echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed"; done
exit $status
