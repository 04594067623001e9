#!/bin/bash
# Starts the stand-in domain controller, slapd on 127.0.0.1:3389, from slapd.conf and domain.ldif.
# Leaves a running one alone; otherwise rebuilds its data folder and loads domain.ldif.
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
DATA=/var/tmp/stub-ldap
URL=ldap://127.0.0.1:3389/

if [ -f "$DATA/slapd.pid" ] && tr '\0' ' ' < "/proc/$(cat "$DATA/slapd.pid")/cmdline" 2>/dev/null | grep -q "$DATA/slapd.conf"; then
    exit 0
fi
rm -rf "$DATA"
mkdir -p "$DATA/db"
sed -e "s|@DIR@|$DIR|g" -e "s|@DATA@|$DATA|g" "$DIR/slapd.conf" > "$DATA/slapd.conf"
# slapd writes a DN's attribute types under their schema names, and its built-in cn is named "cn";
# Active Directory writes "CN=", which the callers look for. So the stand-in runs a copy of slapd
# whose built-in cn is named "CN" (same length, so only that string changes).
sed "s/NAME ( 'cn' 'commonName' )/NAME ( 'CN' 'commonName' )/" /usr/sbin/slapd > "$DATA/slapd"
grep -q -a "NAME ( 'CN' 'commonName' )" "$DATA/slapd"
chmod +x "$DATA/slapd"
"$DATA/slapd" -T add -q -f "$DATA/slapd.conf" -l "$DIR/domain.ldif"
"$DATA/slapd" -f "$DATA/slapd.conf" -h "$URL"
for i in $(seq 50); do
    ldapsearch -x -LLL -H "$URL" -s base -b "" defaultNamingContext > /dev/null 2>&1 && exit 0
    sleep 0.2
done
echo "slapd did not answer on $URL" >&2
exit 1
