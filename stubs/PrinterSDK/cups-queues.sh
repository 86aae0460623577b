#!/bin/bash
# Stand-in for the Windows print queues of the card printers: starts cupsd (with FileDevice Yes) when
# it is not running and makes one CUPS queue per printer of the simulator's data file, named by its
# InstalledName, that writes each job as PostScript to /tmp/workbench-prints/NAME.ps.
# Usage: cups-queues.sh [printers.xml]   (default: the file next to this script; needs root)
set -eu
data="${1:-$(dirname "$0")/printers.xml}"
out=/tmp/workbench-prints
conf=/etc/cups/cups-files.conf

command -v cupsd >/dev/null || { echo "cups is not installed (apt-get install cups)" >&2; exit 1; }
mkdir -p "$out"
chmod 1777 "$out"
added=
grep -q '^FileDevice Yes' "$conf" || { echo 'FileDevice Yes' >> "$conf"; added=1; }
if lpstat -r 2>&1 | grep -q 'not running'; then
    cupsd
    for _ in $(seq 50); do lpstat -r 2>&1 | grep -q 'not running' || break; sleep 0.1; done
elif [ -n "$added" ]; then
    # a running cupsd reloads its configuration on HUP
    kill -HUP $(pidof cupsd); sleep 1
fi

for name in $(grep -o 'InstalledName="[^"]*"' "$data" | cut -d'"' -f2); do
    lpadmin -p "$name" -E -v "file://$out/$name.ps" -m drv:///sample.drv/generic.ppd 2> >(grep -v deprecated >&2)
    echo "queue $name -> $out/$name.ps"
done
