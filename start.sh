#!/usr/bin/env bash
# Starts the program: data server up, database created if missing, then the built exe under Mono.
cd "$(dirname "$0")"
source ./setup.sh
create_database BackOffice
dotnet build src/WindowsApplication2.csproj -c Release -nologo -v q -clp:ErrorsOnly
exec mono src/bin/Release/net48/WindowsApplication2.exe "$@"
