#!/bin/bash
# Starts the WeChat API stand-in (Program.cs) on 127.0.0.1:5040: builds it if needed, does
# nothing if it already answers, runs it in the background (log: run/WeChatApi.log) and waits
# until it answers.
set -e
cd "$(dirname "$0")/../.."
EXE=stubs/WeChatApi/bin/WeChatApi.exe
answers() { (exec 3<>/dev/tcp/127.0.0.1/5040) 2>/dev/null; }
answers && exit 0
if [ ! -f $EXE ] || [ -n "$(find stubs/WeChatApi -name '*.cs' -newer $EXE)" ]; then
  dotnet build stubs/WeChatApi/WeChatApi.csproj -v q -nologo -clp:NoSummary
fi
mkdir -p run
nohup mono $EXE > run/WeChatApi.log 2>&1 &
for i in $(seq 1 30); do answers && exit 0; sleep 1; done
echo "the WeChat API stand-in does not answer on 127.0.0.1:5040 (see run/WeChatApi.log)" >&2
exit 1
