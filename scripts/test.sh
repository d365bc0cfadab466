#!/bin/bash
# Builds the whole solution and runs every test under Mono; prints "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build TalteVo.slnx -v q -nologo
# the database (schemas of both programs) and the stand-ins that tests call
bash scripts/db.sh $(ls TalteVo.Web/App_Data/*.sql taltevo.work/App_Data/*.sql 2>/dev/null)
for s in stubs/*/start.sh; do [ -f "$s" ] && bash "$s"; done
# the programs, for the tests of their jobs over HTTP
bash scripts/start.sh TalteVo.Web
bash scripts/start.sh taltevo.work
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net472"
# The tests run in the runner's own AppDomain, with the tests' config as the runner's: in a
# separate AppDomain, Mono's System.Web (which any SOAP proxy call loads) hides that config.
mkdir -p run/xunit tests/results
cp -r "$RUNNER"/. run/xunit/
cp tests/bin/Tests.dll.config run/xunit/xunit.console.exe.config
set +e
mono run/xunit/xunit.console.exe tests/bin/Tests.dll -noappdomain -xml tests/results/results.xml "$@"
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('tests/results/results.xml').getroot().find('assembly')
t, f, e = int(a.get('total')), int(a.get('failed')), int(a.get('errors', '0'))
print('%d passed, %d failed' % (t - f - int(a.get('skipped')), f + e))
PY
exit $rc
