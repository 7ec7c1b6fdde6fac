#!/bin/sh
# Runs S1274 with the controller stand-in (stubs/Controller/run.sh, unchanged) and the supply-unit
# stand-in on a serial line: a socat pty pair, the stand-in on one end, the other end shown to S1274 as
# /dev/ttyS<COM-1> (its COMn in Diagnose -> Versorgungseinheit an RS232) in a mount namespace of the
# run's own, so the real /dev is not touched. Needs root, socat and util-linux's unshare.
# Usage: sudo --preserve-env=DISPLAY,XAUTHORITY stubs/SupplyUnit/run.sh [RUN_FOLDER] [COM]   (COM 1..10, default 1)
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
RUN=$(mkdir -p "${1:-/tmp/S1274.run}" && cd "${1:-/tmp/S1274.run}" && pwd)
TTY=/dev/ttyS$((${2:-1} - 1))
dotnet build "$ROOT/stubs/SupplyUnit/SupplyUnit.csproj" -v q -nologo -clp:ErrorsOnly

rm -f "$RUN/su.unit" "$RUN/su.host"
socat pty,raw,echo=0,link="$RUN/su.unit" pty,raw,echo=0,link="$RUN/su.host" &
SOCAT=$!
SU=
trap 'kill $SU $SOCAT 2>/dev/null || true' EXIT
trap 'exit 130' INT TERM
while [ ! -e "$RUN/su.unit" ] || [ ! -e "$RUN/su.host" ]; do sleep 0.1; done
mono "$ROOT/stubs/SupplyUnit/bin/Debug/net48/SupplyUnit.exe" "$RUN/su.unit" >"$RUN/supplyunit.log" 2>&1 &
SU=$!
echo "supply-unit stand-in at $TTY (log: $RUN/supplyunit.log)"

# Where that device node is missing, /dev in the namespace is a tmpfs of links to the real /dev's entries.
unshare -m sh -c '[ -e "$1" ] || { mkdir -p "$2/dev"; mount --rbind /dev "$2/dev"; mount -t tmpfs none /dev; ln -s "$2"/dev/* /dev/; touch "$1"; }
	mount --bind "$2/su.host" "$1"
	exec "$3" "$2"' sh "$TTY" "$RUN" "$ROOT/stubs/Controller/run.sh"
