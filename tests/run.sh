#!/usr/bin/env bash
# Builds the program and its tests, runs every test under Mono and Xvfb, and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build HomeFinancing.Tests.csproj -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all
# The run gets a home of its own, so the trial that Mono keeps in ~/.mono/registry is not the user's.
home=$(mktemp -d)
out=$home/out
HOME=$home xvfb-run -a mono "$runner" bin/Debug/net48/HomeFinancing.Tests.dll -noappdomain -parallel none 2>&1 | tee "$out"
line=$(grep -E "Total: [0-9]+" "$out" | tail -n 1)
rm -rf "$home"
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
if [ -z "$line" ]; then total=0; errors=1; failed=0; skipped=0; fi
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$((errors + failed))" -eq 0 ] && [ "$total" -gt 0 ]
