#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, loads the schema into a fresh test database and
# runs the tests under Xvfb and Mono (arguments go to the xunit runner, e.g. -class Name).
# Ends with a line "N passed, N failed".
cd "$(dirname "$0")"
source ./setup.sh
export TEST_DB="${TEST_DB:-BackOffice_Test}"
create_database "$TEST_DB" fresh

dotnet build tests/WindowsApplication2.Tests/WindowsApplication2.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=tests/WindowsApplication2.Tests/bin/Release/net48
# The program keeps its data-server key and user settings under the user's folders: give the
# tests a fresh one, so they neither read nor change the developer's own.
export XDG_CONFIG_HOME="$(mktemp -d)" XDG_DATA_HOME="$(mktemp -d)"
set +e
xvfb-run -a mono "$runner" "$out/WindowsApplication2.Tests.dll" -noappdomain -parallel none "$@" -xml "$out/TestResults.xml"
rc=$?
set -e
python3 - "$out/TestResults.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {int(a.get('skipped'))} skipped")
PY
exit $rc
