#!/bin/sh
# Stand-in for the Unity player's part: the start command. Builds the host and the stand-in servers, starts the
# stand-in game and chat servers (127.0.0.1:14530 and :40100) in the background, runs the host for N frames
# (default 300; 0: until the program quits) with a new persistentDataPath, then stops the servers.
#   stubs/Host/start.sh [frames]          (the environment's BuildRoot, if set, moves the build as for dotnet build)
set -e
cd "$(dirname "$0")/../.."
BUILD="${BuildRoot:-$PWD/build/}"
dotnet build stubs/Servers/Servers.csproj -nologo -v q -clp:ErrorsOnly -p:BuildRoot="$BUILD"
dotnet build stubs/Host/Host.csproj -nologo -v q -clp:ErrorsOnly -p:BuildRoot="$BUILD"
RUN="$(mktemp -d)"
mono "$BUILD/bin/Servers/Debug/Servers.exe" &
SERVERS=$!
trap 'kill $SERVERS; rm -rf "$RUN"' EXIT
sleep 1
mono "$BUILD/bin/Host/Debug/Host.exe" "${1:-300}" "$RUN"
