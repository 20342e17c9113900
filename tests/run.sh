#!/usr/bin/env bash
# One test a job: runs the built start and compares what it prints with what the jobs must show.
cd "$(dirname "$0")/.." && DOTNET_NOLOGO=1 dotnet build -v q || exit 1
passed=0
check()
{
    [ "$(dotnet bin/Debug/net10.0/Program.dll "${@:2}")" == "$1" ] && passed=$((passed + 1)) || echo "FAIL: ${*:2}"
}
check "W 0 0.015 False 100
WA -0.015 0.03 True 100
SD 0 0.015 False 100
Q 0 0.015 False 100" client W WA SD Q
check "W 0 0 False 100
takeDamageServerRpc 0 0 False 95" host W takeDamageServerRpc
echo "$passed passed, $((2 - passed)) failed"
[ $passed == 2 ]
