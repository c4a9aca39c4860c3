#!/usr/bin/env bash
# Builds EMIS.sln, starts the private MariaDB, runs the xunit tests under Mono inside Xvfb.
# Ends with a line "N passed, N failed"; exits non-zero on any failure.
set -uo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build EMIS.sln -c Debug -nologo -v q || exit 1
bash scripts/db.sh || exit 1
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=$(mktemp)
xvfb-run -a mono "$runner" tests/EMIS.Tests/bin/Debug/net48/EMIS.Tests.dll -noshadow "$@" 2>&1 | tee "$out"
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$out" | tail -1)
rm -f "$out"
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
