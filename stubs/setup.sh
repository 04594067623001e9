#!/bin/bash
# Prepares this machine's stand-ins for a run of ZaldaTor and its helpers (see README, "Stand-ins").
# Safe to run twice. Called by .ci/run, by the README's test command and before the start commands.
set -e
STUBS="$(cd "$(dirname "$0")" && pwd)"
