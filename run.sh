#!/usr/bin/env bash
# Builds if needed, starts the database and starts the program (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export PATH="$PWD/stubs/escritorio:$PATH"
exe=src/bin/Debug/net48/MdlCuentasPorCobrar.exe
if [ ! -f "$exe" ] || [ ! -f stubs/Sri/bin/Debug/net48/Sri.exe ] || [ -n "$(find src stubs -newer "$exe" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name App.config \) | head -1)" ]; then
  dotnet build CuentasPorCobrar.sln -nologo -v q
fi
bash db/start.sh
bash stubs/Sri/certificado.sh
bash stubs/Sri/iniciar.sh
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
exec mono "$exe"
