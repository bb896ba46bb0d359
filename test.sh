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
# Mono's open/save file window starts on the desktop folder and stops on a message when it is missing.
mkdir -p "$HOME/Desktop"
# Each test class runs in a process of its own on a freshly loaded database and fresh user folders, as the program runs one
# session at a time: the main window, the logged-in user, the settings and the rows a class leaves
# behind don't reach the next one.
# Arguments (for example -class Name or -method Name) run just those tests in one process.
# A class counts by the results it wrote: a crash of Mono or libgdiplus while the finished process
# shuts down doesn't fail it, and one that wrote no results does.
rm -f "$out"/TestResults*.xml
set +e
if [ $# -gt 0 ]; then
    xvfb-run -a mono "$runner" "$out/WindowsApplication2.Tests.dll" -noappdomain -parallel none "$@" -xml "$out/TestResults.run.xml"
    classes=run
else
    classes=$(grep -l '\[Fact' tests/WindowsApplication2.Tests/*.cs | xargs grep -ohP '^\s*public class \K\w+' | sort -u)
    for class in $classes; do
        create_database "$TEST_DB" fresh
        XDG_CONFIG_HOME="$(mktemp -d)" XDG_DATA_HOME="$(mktemp -d)" timeout 900 xvfb-run -a mono "$runner" "$out/WindowsApplication2.Tests.dll" -noappdomain -parallel none \
            -class "WindowsApplication2.Tests.$class" -xml "$out/TestResults.$class.xml"
    done
fi
set -e
python3 - "$out" $classes <<'PY'
import glob, os, sys, xml.etree.ElementTree as ET
passed = failed = skipped = 0
for f in glob.glob(sys.argv[1] + '/TestResults*.xml'):
    a = ET.parse(f).getroot().find('assembly')
    passed += int(a.get('passed')); failed += int(a.get('failed')) + int(a.get('errors', 0)); skipped += int(a.get('skipped'))
for c in sys.argv[2:]:
    if not os.path.exists(f"{sys.argv[1]}/TestResults.{c}.xml"):
        print(f"{c}: the test process stopped before it reported (crash or time-out)")
        failed += 1
print(f"{passed} passed, {failed} failed, {skipped} skipped")
sys.exit(1 if failed else 0)
PY
