#!/bin/sh
# Builds the stand-in for the Microsoft dBase ODBC driver (dbaseodbc.c) and registers it in
# unixODBC under the driver name that Migration.cs uses. Needs gcc, unixodbc, unixodbc-dev, odbcinst.
# Safe to run again: it rebuilds the library and registers the name only once.
set -e
NAME='Microsoft dBase Driver (*.dbf)'
LIB=/usr/local/lib/odbc/libdbaseodbc.so
mkdir -p "$(dirname "$LIB")"
gcc -shared -fPIC -O2 -Wall -o "$LIB" "$(dirname "$0")/dbaseodbc.c"
if ! odbcinst -q -d -n "$NAME" >/dev/null 2>&1; then
    printf '[%s]\nDescription=dBase III files (stand-in)\nDriver=%s\n' "$NAME" "$LIB" | odbcinst -i -d -r
fi
