#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, loads the schema into a fresh test database and
# runs the tests under Xvfb and Mono. Ends with a line "N passed, N failed".
cd "$(dirname "$0")"
source ./setup.sh
create_database BackOffice_Test fresh

dotnet build tests/WindowsApplication2.Tests/WindowsApplication2.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=tests/WindowsApplication2.Tests/bin/Release/net48
# The program keeps its data-server key and user settings under the user's folders: give the
# tests a fresh one, so they neither read nor change the developer's own.
export XDG_CONFIG_HOME="$(mktemp -d)" XDG_DATA_HOME="$(mktemp -d)"
set +e
xvfb-run -a mono "$runner" "$out/WindowsApplication2.Tests.dll" -noappdomain -parallel none -xml /tmp/WindowsApplication2.Tests.xml | tee /tmp/WindowsApplication2.Tests.log
rc=${PIPESTATUS[0]}
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('/tmp/WindowsApplication2.Tests.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {int(a.get('skipped'))} skipped")
PY
exit $rc
