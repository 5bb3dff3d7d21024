#!/usr/bin/env bash
# Starts FormTest: installs what is missing, starts the database (loading it the first time),
# puts the sample sales file where FormText reads it, and opens the main window on the current
# display, or on Xvfb when there is none.
set -euo pipefail
cd "$(dirname "$0")/.."
. scripts/env.sh
install_missing
bash db/setup.sh formtest
dotnet build src/FormTest.csproj -nologo -v q
ensure_display
cd src/bin/Debug/net48
# FormText reads c:\modTable.xml: under Mono on Linux, a file of that name in the working directory.
[ -f 'c:\modTable.xml' ] || cp DGV测试/modTable.xml 'c:\modTable.xml'
echo "FormTest on display $DISPLAY"
exec mono FormTest.exe
