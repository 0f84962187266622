#!/usr/bin/env bash
# Starts the SRI stand-in (bin/Debug/net48/Sri.exe, built by `dotnet build CuentasPorCobrar.sln`; this
# script builds nothing) in the background when nothing answers on its port, then waits until it answers.
# Usage: iniciar.sh [port] (8099 by default). Its output goes to ${TMPDIR:-/tmp}/cxc-sri-<port>.log.
set -euo pipefail
cd "$(dirname "$0")"
puerto="${1:-8099}"
responde() { (exec 3<>"/dev/tcp/127.0.0.1/$puerto") 2>/dev/null; }
responde && exit 0
exe=bin/Debug/net48/Sri.exe
[ -f "$exe" ] || { echo "Missing stubs/Sri/$exe: run dotnet build CuentasPorCobrar.sln" >&2; exit 1; }
nohup mono "$exe" "$puerto" </dev/null >"${TMPDIR:-/tmp}/cxc-sri-$puerto.log" 2>&1 &
for _ in $(seq 1 150); do
  responde && exit 0
  sleep 0.2
done
echo "The SRI stand-in does not answer on port $puerto (see ${TMPDIR:-/tmp}/cxc-sri-$puerto.log)" >&2
exit 1
