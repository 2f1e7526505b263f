#!/usr/bin/env bash
# Builds the three assemblies and the tests, starts MariaDB and the SQL Server stand-in
# (stubs/SqlServer/services.sh), runs the tests under mono, then stops the services.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Tests/eVersion.Tests.csproj -c Release -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
trap 'stubs/SqlServer/services.sh stop' EXIT
stubs/SqlServer/services.sh start
mono "$runner" Tests/bin/Release/net48/eVersion.Tests.dll -noshadow "$@"
