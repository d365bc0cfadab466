#!/bin/bash
# The library example: builds it, starts the database (schema and example.sql) and the stand-ins,
# exports the example project with the schedule audit table definition, writes a note and a seal
# into the workbook, and prints the workbook's path.
set -e
cd "$(dirname "$0")/../.."
export MONO_IOMAP=all
dotnet build VeldaNo/example/Example.csproj -v q -nologo "-clp:ErrorsOnly;NoSummary"
bash scripts/db.sh taltevo.work/App_Data/schema.sql VeldaNo/example/example.sql
for s in stubs/*/start.sh; do bash "$s"; done
mono VeldaNo/example/bin/Example.exe fac5b06f-0727-41ae-a0b4-eefc449e0b3f 6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01 张三
