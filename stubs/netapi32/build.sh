#!/bin/sh
# Builds the stand-ins for the Windows DLLs of the DllImports into the folder given (ZaldaTor's build
# runs it into its obj folder and copies the files beside the exe; App.config maps the DLL names):
# libnetapi32.so (stubs/netapi32) and libsetupapi.so (stubs/setupapi).
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
OUT="${1:?usage: build.sh OUTDIR}"
mkdir -p "$OUT"
cc -shared -fPIC -O2 -Wall -o "$OUT/libnetapi32.so" "$HERE/netapi32.c" -ldl
cc -shared -fPIC -O2 -Wall -o "$OUT/libsetupapi.so" "$HERE/../setupapi/setupapi.c"
