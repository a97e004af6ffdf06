#!/usr/bin/env bash
# The job's test: builds, runs the program with Enter and a key piped in, and checks what it prints.
cd "$(dirname "$0")" && log=$(dotnet build -nologo -v q) || { echo "$log"; exit 1; }
out=$(printf '\nx' | dotnet bin/Debug/net10.0/CountingBackwards.dll)
rc=$?
expected=$(printf '%s\n' "Welcome to this counting backwards loop, please press enter to begin" $(seq 100 -1 1) "Press any key to continue...")
if [ $rc = 0 ] && [ "$out" = "$expected" ]
then
    echo "1 passed, 0 failed"
else
    printf 'exit code %s, printed:\n%s\n0 passed, 1 failed\n' $rc "$out"
    exit 1
fi
