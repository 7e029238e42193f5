#!/usr/bin/env bash
# Builds every project in Enterprise.sln into bin/ and runs every xunit test assembly (bin/*.Tests.dll) under Mono,
# each in its own process. Ends non-zero when the build or any test fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -nologo -v:minimal || exit 1
cache=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$cache/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
status=0; passed=0; failed=0
for t in bin/*.Tests.dll; do
  # each assembly gets a registry of its own (Mono keeps HKLM in files), so the settings one writes don't reach another
  reg=$(mktemp -d)
  out=$(MONO_REGISTRY_PATH="$reg" timeout 900 xvfb-run -a mono "$runner" "$t" -noappdomain -parallel none 2>&1)
  rc=$?
  echo "$out"
  [ $rc -eq 0 ] || status=1
  read -r total errs fails < <(echo "$out" | sed -n 's/.*Total: *\([0-9]*\), Errors: *\([0-9]*\), Failed: *\([0-9]*\).*/\1 \2 \3/p' | tail -1)
  if [ -z "${total:-}" ]; then status=1; failed=$((failed+1)); echo "!! $t: no result"; continue; fi
  passed=$((passed+total-errs-fails)); failed=$((failed+errs+fails))
done
echo "$passed passed, $failed failed"
exit $status
