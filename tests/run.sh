#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and runs every test under Mono on an Xvfb display.
# Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v openbox >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb openbox >/dev/null || exit 1
fi
dotnet build tests/ralrovan.Tests.csproj --no-incremental -v q -nologo 2>&1 | grep -E "error|Build succeeded" | sort -u
[ "${PIPESTATUS[0]}" = 0 ] || { echo "0 passed, 1 failed"; exit 1; }
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:97; sleep 1
  openbox >/dev/null 2>&1 & wm=$!  # a window manager, so that a window can be minimized
fi
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
out=$(mktemp)
timeout 1500 mono "$runner" tests/bin/Debug/net48/ralrovan.Tests.dll -parallel none -noshadow 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
[ -n "${xvfb:-}" ] && kill "${wm:-}" "$xvfb" 2>/dev/null
total=$(sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$out" | tail -1)
rm -f "$out"
set -- ${total:-0 1 0 0}
echo "$(($1 - $3 - $4)) passed, $(($3 + $2)) failed"
[ "$rc" = 0 ] && [ "$3" = 0 ] && [ "$2" = 0 ]
