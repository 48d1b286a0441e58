#!/usr/bin/env bash
# Compila se preciso, sobe o servidor substituto em 127.0.0.1:5080 e abre o programa contra ele.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Servidor/Servidor.csproj
mono stubs/Servidor/bin/Debug/net48/Servidor.exe 5080 &
servidor=$!
trap 'kill $servidor' EXIT
sleep 2
mono src/bin/Debug/net48/MelreVo.exe
