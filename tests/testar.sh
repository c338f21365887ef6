#!/usr/bin/env bash
# Compila o programa e os testes e roda os testes sob Mono e Xvfb, com o GPS e o rádio em
# pseudo-terminais (que precisam de stubs/linhas_modem.so para abrir como portas seriais).
set -eo pipefail
raiz=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$raiz/tests/AgroMonitor.Tests" -nologo -v q
gcc -shared -fPIC -o "$raiz/stubs/linhas_modem.so" "$raiz/stubs/linhas_modem.c" -ldl
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$raiz/tests/AgroMonitor.Tests/bin/Debug/net48"
set +e
MONO_IOMAP=all LD_PRELOAD="$raiz/stubs/linhas_modem.so" xvfb-run -a mono "$runner" AgroMonitor.Tests.dll -noappdomain | tee /tmp/agromonitor-testes.log
status=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/agromonitor-testes.log | tail -1 |
  awk -F'[:,] *' '{ print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed" }'
exit $status
