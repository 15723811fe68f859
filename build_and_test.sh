#!/usr/bin/env bash
# Builds the program, the stand-ins in stubs/ and the tests, then runs the tests with the xunit
# console runner under mono in a virtual X display.
set -uo pipefail
cd "$(dirname "$0")"

for project in tests/CyveTro.Tests/CyveTro.Tests.csproj stubs/HERMES/Host/HERMES.Host.csproj stubs/Units/Units.csproj; do
    dotnet build "$project" -nologo -v quiet || exit 1
done

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
output=$(mktemp)
xvfb-run -a mono "$runner" tests/CyveTro.Tests/bin/Debug/net48/CyveTro.Tests.dll -noshadow 2>&1 | tee "$output"
status=${PIPESTATUS[0]}

# The runner's summary as one plain line: N passed, N failed, N skipped.
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$output" | tail -n 1)
rm -f "$output"
if [ -z "$summary" ]; then
    echo "tests: the runner printed no summary"
    exit 1
fi
read -r total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
exit "$status"
