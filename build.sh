#!/usr/bin/env bash
# Builds the D2XX stand-in (stubs/ftd2xx/libftd2xx.so) and every project of ZALVOZA.slnx.
set -e
cd "$(dirname "$0")"
gcc -Wall -shared -fPIC -o stubs/ftd2xx/libftd2xx.so stubs/ftd2xx/ftd2xx.c
dotnet build ZALVOZA.slnx -nologo -v q
