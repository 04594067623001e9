#!/bin/bash
# The admin shares of the stand-in computers (see README, "Stand-ins"): under Mono with MONO_IOMAP=all
# a path \\NAME\x\y is /NAME/x/y, so /NAME is linked to the computer's share folder NAME/ in the
# network folder given (default $ZALDATOR_NETWORK, else stubs/network). Safe to run again, also to
# re-point the links to another copy of the network folder (tests do).
set -e
NETWORK="$(cd "${1:-${ZALDATOR_NETWORK:-$(dirname "$0")/../network}}" && pwd)"
for share in "$NETWORK"/*/; do
    name="$(basename "$share")"
    ln -sfnT "$NETWORK/$name" "/$name"
done
