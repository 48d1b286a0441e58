#!/usr/bin/env bash
# Builds if needed, starts the stand-in server on 127.0.0.1:5080 and opens the program against it.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Servidor/Servidor.csproj
mono stubs/Servidor/bin/Debug/net48/Servidor.exe 5080 &
servidor=$!
trap 'kill $servidor' EXIT
sleep 2
mono src/bin/Debug/net48/MelreVo.exe
