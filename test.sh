#!/usr/bin/env bash
# Builds every project and runs all tests under Xvfb. The preloaded library lets Mono open the
# Arduino stand-in's pseudo-terminal as a serial port.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Simple3DScan.slnx
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
LD_PRELOAD="$PWD/stubs/Arduino/bin/Debug/net48/serialshim.so" xvfb-run -a \
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Simple3DScan.Tests.dll
