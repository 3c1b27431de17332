#!/usr/bin/env bash
# Builds the solution, starts the SQL Server stand-in on a fresh database, runs the MSTest tests
# of DranoRa under Mono, stops the stand-in and prints 'N passed, N failed'.
# GenericDAOTest is left out (see README.md).
set -u
cd "$(dirname "$0")"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 TESTINGPLATFORM_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build BackEnd.sln -nologo -v q || exit 1
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 51433 ELLAVO/sql/UTSDB.sql > "$log" 2>&1 &
standin=$!
trap 'kill $standin 2>/dev/null; rm -f "$log"' EXIT
for _ in $(seq 50); do grep -q listening "$log" && break; kill -0 $standin 2>/dev/null || break; sleep 0.2; done
grep -q listening "$log" || { cat "$log"; echo "0 passed, 1 failed"; exit 1; }
out=$(mktemp)
(cd DranoRa/bin/Debug/net48 && mono DranoRa.exe --filter "ClassName!=DranoRa.GenericDAOTest") 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
passed=$(sed -n 's/^ *succeeded: *\([0-9]*\).*/\1/p' "$out" | tail -1)
failed=$(sed -n 's/^ *failed: *\([0-9]*\).*/\1/p' "$out" | tail -1)
rm -f "$out"
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$status" -eq 0 ] && [ "${passed:-0}" -gt 0 ]
