#!/usr/bin/env bash
# Builds the example, starts MariaDB and the SQL Server stand-in, runs the example under mono, stops them.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Example/eVersion.Example.csproj -c Release -nologo -v q
trap 'stubs/SqlServer/services.sh stop' EXIT
stubs/SqlServer/services.sh start
mono Example/bin/Release/net48/eVersion.Example.exe
