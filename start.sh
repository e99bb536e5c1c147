#!/usr/bin/env bash
# Starts the server stand-in on 127.0.0.1, waits for its port, runs the client under Mono
# (first argument: frmZhiBaoShuXC by default, frmElePhy or frmZbsDetail) and ends the server when the client closes.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ZLGL.XC.sln -nologo -v q >/dev/null
port=$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' stubs/Server/App.config)
mono stubs/Server/bin/Debug/net48/Core.TelreNex.Server.ZLGL.exe &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 1 100); do
  (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break
  sleep 0.2
done
mono src/bin/Debug/net48/Core.TelreNex.Client.ZLGL.XC.exe "$@"
