#!/usr/bin/env bash
# Builds every project in Enterprise.sln into bin/ and runs every xunit test assembly (bin/*.Tests.dll) under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -nologo -v:minimal
cache=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$cache/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
shopt -s nullglob
tests=(bin/*.Tests.dll)
if [ ${#tests[@]} -eq 0 ]; then echo "no test assemblies"; exit 0; fi
xvfb-run -a mono "$runner" "${tests[@]}" -noappdomain -parallel none
