#!/usr/bin/env bash
# Usage: bash scripts/start.sh EmisUser|EmisBuilder
# Builds if needed, starts the private MariaDB if it is not running, runs the program under Mono
# on $DISPLAY (Xvfb when there is none).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
case "${1:-}" in
  EmisUser) proj=002_EmisUser/EmisUser.csproj ;;
  EmisBuilder) proj=001_EmisBuilder/EmisBuilder.csproj ;;
  *) echo "usage: bash scripts/start.sh EmisUser|EmisBuilder" >&2; exit 2 ;;
esac
[ -f "$proj" ] || { echo "$1 is not built yet: $proj does not exist" >&2; exit 1; }
exe=$(dirname "$proj")/bin/Debug/net48/$1.exe
[ -f "$exe" ] || dotnet build "$proj" -nologo -v q
bash scripts/db.sh
cd "$(dirname "$exe")"
if [ -n "${DISPLAY:-}" ]; then exec mono "$1.exe"; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$1.exe"; fi
