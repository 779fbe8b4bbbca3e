#!/usr/bin/env bash
# Starts the Arduino stand-in on a pseudo-terminal linked as /dev/ttyUSB9, a name that the
# program's port probing finds, then the program in its own folder (Configuration.xml, Deutsch.txt
# and Logs are there). The stand-in's output shows every command it gets.
set -euo pipefail
cd "$(dirname "$0")"
[ -f Simple3DScan.UI/bin/Debug/net48/Simple3DScan.exe ] || dotnet build Simple3DScan.slnx
shim="$PWD/stubs/Arduino/bin/Debug/net48/serialshim.so"
mono stubs/Arduino/bin/Debug/net48/ArduinoStandIn.exe /dev/ttyUSB9 &
standin=$!
trap 'kill $standin; rm -f /dev/ttyUSB9' EXIT
sleep 1
cd Simple3DScan.UI/bin/Debug/net48
LD_PRELOAD="$shim" mono Simple3DScan.exe
