#!/usr/bin/env bash
# Installs what is missing, loads a fresh test database, builds and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
. scripts/env.sh
install_missing
bash db/setup.sh --fresh formtest_test
dotnet build tests/FormTest.Tests.csproj -nologo -v q
ensure_display
runner="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
status=0
timeout 900 mono "$runner" FormTest.Tests.dll -noshadow | tee /tmp/formtest-tests.log || status=$?
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/formtest-tests.log | tail -1)
if [ -n "$summary" ]; then
  set -- $(echo "$summary" | tr -dc '0-9 ')
  echo "$(($1 - $2 - $3 - $4)) passed, $(($2 + $3)) failed, $4 skipped"
fi
exit $status
