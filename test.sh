#!/usr/bin/env bash
# Builds everything, runs every test under Mono and Xvfb with the D2XX stand-in, and ends with
# the line "N passed, N failed".
cd "$(dirname "$0")"
bash build.sh || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
LD_LIBRARY_PATH="$PWD/stubs/ftd2xx" timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+' "$out" | tail -n 1)
rm -f "$out"
[ -n "$summary" ] || { echo "the test run ended without a summary (exit $status)"; exit 1; }
count() { echo "$summary" | sed -E "s/.*$1: ([0-9]+).*/\1/"; }
failed=$(( $(count Failed) + $(count Errors) ))
echo "$(( $(count Total) - failed - $(count Skipped) )) passed, $failed failed"
exit "$status"
