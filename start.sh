#!/bin/bash
# Builds Workbench and starts it under Mono with its stand-ins: the CUPS queues of the simulated
# card printers, the update server on 127.0.0.1 and the Windows host programs in stubs/WindowsHost/programs.
# Runs under xvfb-run when there is no display. Needs what `bash .ci/run` installs, and root for cupsd.
set -e
cd "$(dirname "$0")"
dotnet build Workbench.csproj -nologo -v q
bash stubs/PrinterSDK/cups-queues.sh bin/Debug/net48/printers.xml >/dev/null
python3 stubs/UpdateServer/update_server.py & server=$!
trap 'kill $server' EXIT
# The code builds paths with backslashes; Mono maps them to this system's separator
export MONO_IOMAP=all
export PATH="$PWD/stubs/WindowsHost/programs:$PATH"
cd bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono Workbench.exe; else xvfb-run -a mono Workbench.exe; fi
