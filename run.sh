#!/usr/bin/env bash
# bash run.sh test   builds, then runs the tests against the device stand-in
# bash run.sh start  builds, then opens NBUdpDemo with the device stand-in
# The stand-in, the program and the tests run inside a network namespace that holds only loopback,
# on $DISPLAY, or on an Xvfb of their own where none is set.
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-}
[ "$mode" = test ] || [ "$mode" = start ] || { echo "usage: bash run.sh test|start" >&2; exit 2; }

pkgs="mono-devel libgdiplus xvfb xauth fonts-wqy-microhei"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $pkgs >/dev/null
fi
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

# Restore and build outside the namespace: it has no network.
dotnet build stubs/DeviceStub -v q
if [ "$mode" = test ]; then dotnet build tests/NBUdpDemo.Tests -v q; else dotnet build src -v q; fi

ns=nbudpdemo
ip netns list | grep -qw $ns || ip netns add $ns
ip netns exec $ns ip link set lo up
x=()
[ -n "${DISPLAY:-}" ] || x=(xvfb-run -a -s "-screen 0 1280x800x24")

log=$(mktemp)
ip netns exec $ns dotnet stubs/DeviceStub/bin/Debug/net10.0/DeviceStub.dll >"$log" 2>&1 &
stub=$!
tail -n +1 -f "$log" &
tail=$!
trap 'kill $stub $tail 2>/dev/null || true' EXIT
for _ in $(seq 100); do grep -q listening "$log" && break; sleep 0.2; done

if [ "$mode" = test ]; then
  "${x[@]}" ip netns exec $ns dotnet test tests/NBUdpDemo.Tests --no-build
else
  "${x[@]}" ip netns exec $ns mono src/bin/Debug/net48/NBUdpDemo.exe
fi
