#!/bin/bash
# Makes the stand-in LAN (see README, "Stand-ins"): the network namespace zt-lan joined to this machine by
# the veth pair zt-lan0 (here, 10.77.0.1/24) and zt-lan1 (there, 10.77.0.2/24, the IP of DESKTOP-02),
# whose host is sleeper.py, the sleeping DESKTOP-02. The sleeper watches the network folder named in
# /tmp/zt-lan/network ($ZALDATOR_NETWORK if set, else stubs/network; tests write their copy there).
# Points ZaldaTor's broadcast setting at the namespace's broadcast address when ZaldaTor is built.
# Safe to run twice. Needs iproute2.
set -e
LAN="$(cd "$(dirname "$0")" && pwd)"
RUN=/tmp/zt-lan

ip netns list | grep -qw zt-lan || ip netns add zt-lan
ip link show zt-lan0 > /dev/null 2>&1 || ip link add zt-lan0 type veth peer name zt-lan1 netns zt-lan
ip addr replace 10.77.0.1/24 dev zt-lan0
ip link set zt-lan0 up
ip netns exec zt-lan ip addr replace 10.77.0.2/24 broadcast 10.77.0.255 dev zt-lan1
ip netns exec zt-lan ip link set zt-lan1 up
ip netns exec zt-lan ip link set lo up

mkdir -p "$RUN"
echo "${ZALDATOR_NETWORK:-$(cd "$LAN/../network" && pwd)}" > "$RUN/network"
if ! { [ -f "$RUN/sleeper.pid" ] && tr '\0' ' ' < "/proc/$(cat "$RUN/sleeper.pid")/cmdline" 2>/dev/null | grep -q sleeper.py; }; then
    ip netns exec zt-lan setsid python3 "$LAN/sleeper.py" --pointer "$RUN/network" < /dev/null >> "$RUN/sleeper.log" 2>&1 &
    echo $! > "$RUN/sleeper.pid"
fi

CONFIG="$LAN/../../out/ZaldaTor.exe.config"
if [ -f "$CONFIG" ]; then
    sed -i 's|key="WakeOnLanBroadcast" value="[^"]*"|key="WakeOnLanBroadcast" value="10.77.0.255"|' "$CONFIG"
fi
