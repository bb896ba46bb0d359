#!/usr/bin/env bash
# Starts the program: data server up, database created if missing, then the built exe under Mono.
cd "$(dirname "$0")"
source ./setup.sh
create_database BackOffice
dotnet build src/WindowsApplication2.csproj -c Release -nologo -v q -clp:ErrorsOnly
# Mono takes its culture from LC_ALL or LANG; with none (or C/POSIX) it is the invariant one, whose
# money sign is "¤". The program was written for US dollars: give it an en-US locale then.
case "${LC_ALL:-$LANG}" in
    ""|C|C.*|POSIX)
        unset LC_ALL
        export LANG=en_US.UTF-8
        ;;
esac
exec mono src/bin/Release/net48/WindowsApplication2.exe "$@"
