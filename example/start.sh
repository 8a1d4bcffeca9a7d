#!/usr/bin/env bash
# The start: the data server's replacement on loopback, then the app against it (commands on stdin).
set -e
cd "$(dirname "$0")/.."
porta=${PORTA:-18765}
dotnet build stubs/server/server.csproj -v q -nologo >/dev/null
dotnet build example/example.csproj -v q -nologo >/dev/null
dotnet stubs/server/bin/Debug/net10.0/server.dll "$porta" >/dev/null &
server=$!
trap 'kill $server' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null; do sleep 0.2; done
export SISTEMI_SERVER=${SISTEMI_SERVER:-http://127.0.0.1:$porta/api}
export ANDROID_STORAGE=${ANDROID_STORAGE:-$HOME/android_storage}
export XDG_DATA_HOME=${XDG_DATA_HOME:-$HOME/.local/share}
mkdir -p "$XDG_DATA_HOME"
dotnet example/bin/Debug/net10.0/example.dll
