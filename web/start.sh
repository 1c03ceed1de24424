#!/usr/bin/env bash
# Starts the SQL Server stand-in (database web/App_Data/project.db, made from db/ on first start)
# and the example site on http://127.0.0.1:8080/Apply/Default.aspx. Ctrl-C stops both.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build src/Service.csproj -nologo -v q -o web/bin || exit 1
dotnet build stubs/WebHost/WebHost.csproj -nologo -v q -o web/bin || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q || exit 1
mkdir -p web/App_Data
trap 'kill $(jobs -p) 2>/dev/null' EXIT
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --database web/App_Data/project.db --schema db &
mono web/bin/WebHost.exe --root web --port "${PORT:-8080}"
