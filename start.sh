#!/usr/bin/env bash
# Starts the program: MariaDB (and the database from Database/ when it is missing), the local stand-in servers,
# then the exe under Mono with MONO_IOMAP=all on a display (Xvfb when there is none).
set -euo pipefail
cd "$(dirname "$0")"
[ -f Database/load.sh ] && bash Database/load.sh --if-missing
[ -f stubs/start-servers.sh ] && bash stubs/start-servers.sh
exe=FentaNia.LanvaRio/bin/Debug/FentaNia.LanvaRio.exe
[ -f "$exe" ] || dotnet build FentaNia.sln -nologo -v q
if [ ! -f "$exe" ]; then echo "start.sh: the build failed" >&2; exit 1; fi
export MONO_IOMAP=all
# The scale's pty stand-in (stubs/serialport), built once like the exe; without a C compiler the program starts without it.
so=stubs/serialport/bin/ptyserial.so
[ -f "$so" ] || ! command -v gcc >/dev/null || { mkdir -p stubs/serialport/bin && gcc -shared -fPIC -o "$so" stubs/serialport/ptyserial.c -ldl; }
if [ -f "$so" ]; then export LD_PRELOAD=$PWD/$so; fi
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1366x768x24" mono "$exe"; fi
exec mono "$exe"
