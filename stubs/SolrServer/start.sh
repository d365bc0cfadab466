#!/bin/bash
# Starts the Solr stand-in (stubs/SolrServer) on 127.0.0.1:8983 (cores under /solr/, e.g.
# http://127.0.0.1:8983/solr/core): builds it if needed, does nothing if it already answers,
# runs it in the background (log: run/solr.log) and waits until it answers.
set -e
cd "$(dirname "$0")"
ROOT="$(cd ../.. && pwd)"
ping() { curl -sf -o /dev/null -m 2 "http://127.0.0.1:8983/solr/core/admin/ping?wt=json"; }
ping && exit 0
if [ ! -f bin/SolrServer.exe ] || [ -n "$(find . -name '*.cs' -newer bin/SolrServer.exe)" ]; then
  out="$(dotnet build SolrServer.csproj -v q -nologo 2>&1)" || { echo "$out" >&2; exit 1; }
fi
mkdir -p "$ROOT/run"
nohup mono bin/SolrServer.exe > "$ROOT/run/solr.log" 2>&1 &
for i in $(seq 1 30); do ping && exit 0; sleep 1; done
echo "the Solr stand-in does not answer on 127.0.0.1:8983 (see run/solr.log)" >&2
exit 1
