#!/usr/bin/env bash
# Builds EMIS.sln, starts the private MariaDB, runs the xunit tests under Mono inside Xvfb, one test namespace
# (one part of the program) per process. Ends with a line "N passed, N failed"; exits non-zero on any failure.
# Extra arguments go to the xunit runner (e.g. -class EMIS.Tests.Shared.SharedTests) and then run in one process.
# Mono's libgdiplus can die natively while freeing fonts (fontconfig, "double free"); a run that ends without
# its summary that way is run once more, and said so.
set -uo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build EMIS.sln -c Debug -nologo -v q || exit 1
bash scripts/db.sh || exit 1
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
dll=tests/EMIS.Tests/bin/Debug/net48/EMIS.Tests.dll
passed=0 failed=0 skipped=0

run() {
  local out summary
  out=$(mktemp)
  xvfb-run -a -s "-screen 0 1280x1024x24" timeout -k 10 600 mono "$runner" "$dll" -noshadow "$@" > "$out" 2>&1
  cat "$out"
  summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$out" | tail -1)
  rm -f "$out"
  [ -n "$summary" ] || return 2
  local total errors fails skips
  total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  fails=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  skips=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  passed=$((passed + total - fails - errors - skips)); failed=$((failed + fails + errors)); skipped=$((skipped + skips))
}

if [ $# -gt 0 ]; then
  groups=("$*")
else
  mapfile -t groups < <(grep -l "\[Fact\]" -r tests/EMIS.Tests --include=*.cs | xargs grep -h "^namespace" | sed 's/namespace /-namespace /' | sort -u)
fi
for group in "${groups[@]}"; do
  # shellcheck disable=SC2086
  if ! run $group; then
    echo "== $group ended without its summary (native crash or time-out): running it once more"
    # shellcheck disable=SC2086
    run $group || { echo "== $group ended without its summary again"; failed=$((failed + 1)); }
  fi
done
echo "$passed passed, $failed failed, $skipped skipped"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
