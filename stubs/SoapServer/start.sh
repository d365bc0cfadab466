#!/bin/bash
# Starts the stand-in for the back-end SOAP servers and the file server (Program.cs) on
# 127.0.0.1:5010-5032 and 7003: builds it if needed, does nothing if it already answers, waits
# until it answers. It reads the proxies' declarations at start, so it is restarted when a proxy
# file changed since. Uploaded files are kept in run/files; its log is run/SoapServer.log.
set -e
cd "$(dirname "$0")/../.."
EXE=stubs/SoapServer/bin/SoapServer.exe
PID=run/SoapServer.pid
answers() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
stop() { [ -f $PID ] && kill "$(cat $PID)" 2>/dev/null && sleep 1; rm -f $PID; }
if [ ! -f $EXE ] || [ -n "$(find stubs/SoapServer -name '*.cs' -newer $EXE)" ]; then
  dotnet build stubs/SoapServer/SoapServer.csproj -v q -nologo -clp:NoSummary
  stop
elif [ -f $PID ] && [ $EXE -nt $PID ]; then
  stop
elif [ -f $PID ] && find 0* -name '*.cs' -newer $PID -exec grep -l SoapDocumentMethodAttribute {} + 2>/dev/null | grep -q .; then
  stop
fi
# the export templates that ship with taltevo.work, served by their file id
mkdir -p run/files/__Temp__ && cp -rn taltevo.work/App_Data/files/. run/files/
answers 5010 && answers 7003 && exit 0
mkdir -p run
nohup mono $EXE "$(pwd)" run/files > run/SoapServer.log 2>&1 &
echo $! > $PID
for i in $(seq 1 60); do
  answers 5010 && answers 7003 && exit 0
  sleep 1
done
echo "SoapServer did not start; see run/SoapServer.log" >&2
exit 1
