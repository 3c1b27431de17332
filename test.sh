#!/usr/bin/env bash
# Builds the solution, runs the MSTest tests of 006_DranoRa under Mono and prints
# 'N passed, N failed'. GenericDAOTest is left out (see README.md).
set -u
cd "$(dirname "$0")"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 TESTINGPLATFORM_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build BackEnd.sln -nologo -v q || exit 1
out=$(mktemp)
(cd 006_DranoRa/bin/Debug/net48 && mono DranoRa.exe --filter "ClassName!=DranoRa.GenericDAOTest") 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
passed=$(sed -n 's/^ *succeeded: *\([0-9]*\).*/\1/p' "$out" | tail -1)
failed=$(sed -n 's/^ *failed: *\([0-9]*\).*/\1/p' "$out" | tail -1)
rm -f "$out"
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$status" -eq 0 ] && [ "${passed:-0}" -gt 0 ]
