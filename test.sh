#!/usr/bin/env bash
# Builds the checker, then runs it beside stand-in processes and compares its exit code.
dotnet build src -o out >/dev/null || exit 1
pass=0 fail=0
check() {
  want=$1; shift
  for name; do bash stubs/run-as "$name" & done
  sleep 1
  out/Program; got=$?
  kill $(jobs -p); wait
  if [ $got = $want ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $* gave $got, want $want"; fi
}
check 1 ZDSRDaemon ZDSRDaemon_Mini
check 1 ZDSRMain
check 0 ZDSRMain ZDSRDaemon
check 0 ZDSRMain ZDSRDaemon_Mini
check 0 ZDSRMain_x64 ZDSRDaemon
echo "$pass passed, $fail failed"
[ $fail = 0 ]
