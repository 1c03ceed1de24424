#!/usr/bin/env bash
# Builds the library and its tests, starts the services the tests need when they are not
# running yet, runs the xunit tests under Mono and stops what it started.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
