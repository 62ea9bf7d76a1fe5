#!/usr/bin/env bash
# Starts the program with what it needs from stubs/: the sample pen data (App.config names
# stubs/pens.txt), the opener stand-in (stubs/ first on PATH) and the PDF printer queue;
# under Xvfb where there is no display.
set -e
cd "$(dirname "$0")"
sh stubs/printer-queue
dotnet build -nologo -v q MAIN.csproj
export PATH="$PWD/stubs:$PATH"
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x800x24" mono bin/Debug/net48/MAIN.exe
fi
exec mono bin/Debug/net48/MAIN.exe
