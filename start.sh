#!/usr/bin/env bash
# Starts the stand-in server (stubs/HostServer: mail hosts, forum, ads) and the program beside it,
# on an Xvfb display when no DISPLAY is set. The stand-in ends with the program.
set -u
cd "$(dirname "$0")"
for p in src/ralrovan.csproj stubs/HostServer/HostServer.csproj; do dotnet build "$p" -v q -nologo -clp:ErrorsOnly || exit 1; done
mono stubs/HostServer/bin/Debug/net48/HostServer.exe "${HOSTSERVER_DATA:-hostserver-data}" 2525 1110 8025 & server=$!
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :96 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:96; sleep 1
  command -v openbox >/dev/null && { openbox >/dev/null 2>&1 & wm=$!; }
fi
mono src/bin/Debug/net48/ralrovan.exe "$@"
kill "$server" ${wm:-} ${xvfb:-} 2>/dev/null
