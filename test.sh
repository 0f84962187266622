#!/usr/bin/env bash
# Builds everything, starts the database, runs every test and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
export PATH="$PWD/stubs/escritorio:$PATH"
dotnet build CuentasPorCobrar.sln -nologo -v q || exit 1
bash db/start.sh || exit 1
bash stubs/Sri/certificado.sh
bash stubs/Sri/iniciar.sh || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/MdlCuentasPorCobrar.Tests.dll -noappdomain -noshadow -nologo 2>&1 | tee "$out"
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$out" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
rm -f "$out"
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
