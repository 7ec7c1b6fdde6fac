#!/bin/sh
# Runs S1274 with the machine-controller stand-in, both inside a network namespace this script
# makes, so that S1274's discovery broadcasts never reach a real network. Needs root (ip netns, the
# stand-in's ICMP socket), the dotnet SDK and mono. S1274 shows on $DISPLAY (keep it through sudo:
# sudo --preserve-env=DISPLAY,XAUTHORITY ...), else it runs under xvfb-run.
# Usage, from anywhere: sudo stubs/Controller/run.sh [RUN_FOLDER]
# RUN_FOLDER (default /tmp/S1274.run) keeps S1274's settings and data and the stand-in's machine files.
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
RUN=$(mkdir -p "${1:-/tmp/S1274.run}" && cd "${1:-/tmp/S1274.run}" && pwd)
# One namespace per run, so that runs side by side do not meet.
NS=s1274-$$
# Addresses inside the namespace only: S1274's side and the machine's.
HOST=10.127.4.1
MSC=10.127.4.2

dotnet build "$ROOT/S1274/S1274.csproj" -v q -nologo -clp:ErrorsOnly
dotnet build "$ROOT/stubs/Controller/Controller.csproj" -v q -nologo -clp:ErrorsOnly

ip netns add $NS
CTRL=
cleanup() {
	[ -z "$CTRL" ] || kill $CTRL 2>/dev/null || true
	ip netns del $NS 2>/dev/null || true
}
trap cleanup EXIT
trap 'exit 130' INT TERM
# A veth pair with both addresses on one end, its peer idle; the default route lets 255.255.255.255 out.
ip -n $NS link set lo up
ip -n $NS link add veth0 type veth peer name veth1
ip -n $NS addr add $HOST/24 brd + dev veth0
ip -n $NS addr add $MSC/24 brd + dev veth0
ip -n $NS link set veth1 up
ip -n $NS link set veth0 up
ip -n $NS route add default dev veth0
# The stand-in answers echo requests itself (the ping protocol rides in their payload).
ip netns exec $NS sysctl -qw net.ipv4.icmp_echo_ignore_all=1

ip netns exec $NS mono "$ROOT/stubs/Controller/bin/Debug/net48/Controller.exe" --ip $MSC --dir "$RUN/controller" >"$RUN/controller.log" 2>&1 &
CTRL=$!
echo "controller stand-in at $MSC (log: $RUN/controller.log)"

# S1274's application data and job files lie in the run folder; its machine host names point at the stand-in.
mkdir -p "$RUN/config/EST1274" "$RUN/data" "$RUN/DentalData"
[ -f "$RUN/config/EST1274/Settings.System" ] || echo "TcpIpNameFormat=$MSC" >"$RUN/config/EST1274/Settings.System"
# Mail stand-in (stubs/Mail) at $HOST:25: S1274's reports go there (SmtpHost/SmtpPort), its certificate in Mono's
# trust store of S1274's user (in the run folder); the mails in RUN_FOLDER/mail.
dotnet build "$ROOT/stubs/Mail/Mail.csproj" -v q -nologo -clp:ErrorsOnly
grep -q '^SmtpHost=' "$RUN/config/EST1274/Settings.System" || printf '\r\nSmtpHost=%s\r\nSmtpPort=25\r\n' $HOST >>"$RUN/config/EST1274/Settings.System"
ip netns exec $NS mono "$ROOT/stubs/Mail/bin/Debug/net48/Mail.exe" --ip $HOST --dir "$RUN/mail" >"$RUN/mail.log" 2>&1 &
MAIL=$!
trap 'kill $MAIL 2>/dev/null || true; cleanup' EXIT
for i in $(seq 50); do [ -s "$RUN/mail/MailServer.crt" ] && break; sleep 0.2; done
XDG_CONFIG_HOME="$RUN/config" cert-sync --user "$RUN/mail/MailServer.crt" >/dev/null
echo "mail stand-in at $HOST:25 (pid $MAIL, log: $RUN/mail.log)"
cd "$ROOT/S1274/bin/Debug/net48"
set -- env XDG_CONFIG_HOME="$RUN/config" XDG_DATA_HOME="$RUN/data" DENTALDATA="$RUN/DentalData" MONO_IOMAP=all MONO_MWF_SCALING=disable
[ -n "$DISPLAY" ] || set -- "$@" xvfb-run -a -s "-screen 0 1280x1024x24"
ip netns exec $NS "$@" mono EST1274.exe
