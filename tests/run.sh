#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Xvfb with NUnit's console runner.
# Prints "N passed, N failed" from the runner's summary; exits non-zero when a test fails or none ran.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Connectivity.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/nunit.consolerunner/3.22.0/tools/nunit3-console.exe"
out=tests/bin/Debug/net48
export MONO_IOMAP=all
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$out/Connectivity.Tests.dll" --inprocess --noresult --work="$PWD/$out" "$@" 2>&1 | tee "$out/test-output.txt"
set -e
summary=$(grep -E "^\s*Test Count:" "$out/test-output.txt" | tail -n 1)
passed=$(echo "$summary" | sed -E 's/.*Passed: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$summary" ] && [ "${passed:-0}" -gt 0 ] && [ "${failed:-1}" -eq 0 ]
