#!/usr/bin/env bash
# Builds the three assemblies and the tests, then runs the tests under mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Tests/eVersion.Tests.csproj -c Release -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
mono "$runner" Tests/bin/Release/net48/eVersion.Tests.dll -noshadow "$@"
