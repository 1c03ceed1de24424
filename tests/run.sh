#!/usr/bin/env bash
# Builds the library and its tests, starts the SQL Server stand-in on a new database, a local
# SMTP server (port 25) and a copy of the example site with the test pages beside it (port 8081),
# runs the xunit tests under Mono and stops what it started.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
work=tests/bin/run
rm -rf "$work"; mkdir -p "$work/mailbox"
site="$work/site"
cp -r web "$site" && cp -r tests/pages/. "$site/"
dotnet build tests/Tests.csproj -nologo -v q || exit 1
dotnet build src/Service.csproj -nologo -v q -o "$site/bin" || exit 1
dotnet build stubs/WebHost/WebHost.csproj -nologo -v q -o "$site/bin" || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q || exit 1
export TEST_MAILBOX="$PWD/$work/mailbox" TEST_SITE="http://127.0.0.1:8081/" TEST_SITE_ROOT="$PWD/$site"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --database "$work/test.db" --schema db > "$work/sqlserver.log" 2>&1 &
pids+=($!)
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$TEST_MAILBOX/box" > "$work/smtp.log" 2>&1 &
pids+=($!)
mono "$site/bin/WebHost.exe" --root "$site" --port 8081 > "$work/site.log" 2>&1 &
pids+=($!)
for log in sqlserver site; do
    for i in $(seq 1 60); do grep -q listening "$work/$log.log" && break; sleep 0.5; done
done
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none "$@"
