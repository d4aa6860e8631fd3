#!/bin/bash
# Builds everything, then runs the tests under Mono in a virtual display, with the hoist
# stand-in's ptymodem.so preloaded (the tests start their own stand-in hoist).
set -e
cd "$(dirname "$0")/.."
dotnet build HoistStatisticsTool.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a env LD_PRELOAD="$PWD/bin/ptymodem.so" mono "$runner" bin/Tests.dll -noshadow | tee bin/test-output.txt
status=${PIPESTATUS[0]}
# The summary as one plain line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' bin/test-output.txt |
    awk '{ print "Tests: " ($1 - $2 - $3 - $4) " passed, " ($2 + $3) " failed, " $4 " skipped" }'
exit $status
