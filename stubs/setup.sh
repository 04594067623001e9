#!/bin/bash
# Prepares this machine's stand-ins for a run of ZaldaTor and its helpers (see README, "Stand-ins").
# Safe to run twice. Called by .ci/run, by the README's test command and before the start commands.
set -e
STUBS="$(cd "$(dirname "$0")" && pwd)"
# The services started here keep running: they must not inherit the caller's open files (e.g. a lock).
for fd in $(ls /proc/$$/fd); do [ "$fd" -gt 2 ] && [ "$fd" -lt 255 ] && eval "exec $fd>&-"; done

# Usage-statistics service on 127.0.0.1:8765 (or the one an earlier setup left running); once the programs
# are built, the helper's config points at it.
mkdir -p /tmp/zt-statistics
python3 "$STUBS/statistics/server.py" --daemon --port 8765 --data /tmp/zt-statistics \
    --pidfile /tmp/zt-statistics/server.pid || (exec 3<>/dev/tcp/127.0.0.1/8765)
CONFIG="$STUBS/../out/FreeAdminTools_ME_Task.exe.config"
if [ -f "$CONFIG" ]; then
    sed -i 's|key="StatisticsUrl" value="[^"]*"|key="StatisticsUrl" value="http://127.0.0.1:8765/api/xml/write/"|' "$CONFIG"
fi

# The domain controller: slapd on 127.0.0.1:3389 with the stand-in domain CORP (corp.local).
bash "$STUBS/ldap/start.sh"

# The stand-in computers change as ZaldaTor works on them: a run may use a copy, named by ZALDATOR_NETWORK.
if [ -n "$ZALDATOR_NETWORK" ] && [ ! -d "$ZALDATOR_NETWORK" ]; then cp -r "$STUBS/network" "$ZALDATOR_NETWORK"; fi

# Admin shares: under MONO_IOMAP=all \\NAME\x is /NAME/x, linked to the stand-in computer's folder.
bash "$STUBS/agents/links.sh" "${ZALDATOR_NETWORK:-$STUBS/network}"

# The stand-in LAN: namespace zt-lan whose host is the sleeping DESKTOP-02 (10.77.0.2) of the network
# folder in use; ZaldaTor's WakeOnLanBroadcast setting points at its broadcast address 10.77.0.255.
bash "$STUBS/lan/start.sh"
