#!/bin/sh
# Builds the spooler stand-in (see spooler.c) as libwinspool.so in this folder, or in $1 when given.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o "${1:-.}/libwinspool.so" spooler.c
