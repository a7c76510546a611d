#!/usr/bin/env bash
# Builds every project of the solution and runs all tests under Mono with a display (Xvfb).
# Prints "N passed, N failed, N skipped" and exits non-zero when anything fails.
set -uo pipefail
cd "$(dirname "$0")"

dotnet build DepositWiz.slnx -nologo -v quiet || exit 1

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# A temporary folder for the server stand-in's database and the run's logs; the tests keep their
# settings file in a temporary folder of their own.
test_home="$(mktemp -d)"

# The DepositWiz server stand-in (localhost\DEPOSITWIZ) on a new database, for the network tests.
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --database "$test_home/DepositWiz.db" > "$test_home/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done

HOME="$test_home" MONO_IOMAP=all timeout 1800 xvfb-run -a mono "$runner" \
    tests/DepositWiz.Tests/bin/Debug/net48/DepositWiz.Tests.dll -noshadow 2>&1 | tee "$test_home/run.log"
status=${PIPESTATUS[0]}

summary="$(grep -E 'Total: [0-9]+' "$test_home/run.log" | tail -1)"
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
