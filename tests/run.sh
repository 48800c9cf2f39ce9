#!/bin/bash
# Pipes event lines through the start and compares the calls the script makes of the region.
cd "$(dirname "$0")/.."
dotnet build -nologo -v q || exit 1
p=0 f=0
check() { # name, event lines, expected calls after state_entry's
  if [ "$(printf "$2" | dotnet run --no-build)" = "$(printf "llSetTimerEvent 0\n$3")" ]
  then p=$((p+1)); else f=$((f+1)); echo "FAIL $1"; fi
}
check reset '' ''
check attach 'attach k1\n' 'llRequestPermissions k1 16'
check detach 'attach 00000000-0000-0000-0000-000000000000\n' 'llSetTimerEvent 0'
check grant 'run_time_permissions 16\n' 'llSetTimerEvent 10'
check refusal 'run_time_permissions 0\n' ''
check timer 'timer\n' 'llStartAnimation eyeblink'
echo "$p passed, $f failed"
[ $f = 0 ]
