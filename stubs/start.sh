#!/usr/bin/env bash
# Starts the app here: the config host stand-in on a free port of 127.0.0.1, then the app in the
# MAUI platform stand-in (MauiHost), with the settings pointing the app at the stand-ins:
#   ALNONIA_CONFIG_HOST   the config host's base address      (set here to the stand-in)
#   ALNONIA_OPENVPN_PATH  the OpenVPN executable               (default: $XDG_DATA_HOME/OpenVPN/bin/openvpn)
#   ALNONIA_PING_TARGET   the host that ping measures          (default: 127.0.0.1)
#   PATH                  starts with stubs/ping, the stand-in for Windows' ping
# The app keeps its data in $XDG_DATA_HOME/AlnoNia (default ~/.local/share/AlnoNia).
# Input steps are read from standard input (see stubs/MauiHost/Commands.cs).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
export XDG_DATA_HOME="${XDG_DATA_HOME:-$HOME/.local/share}"
mkdir -p "$XDG_DATA_HOME"
export ALNONIA_OPENVPN_PATH="${ALNONIA_OPENVPN_PATH:-$XDG_DATA_HOME/OpenVPN/bin/openvpn}"
export ALNONIA_PING_TARGET="${ALNONIA_PING_TARGET:-127.0.0.1}"
export PATH="$here/ping:$PATH"

if [ "${ALNONIA_NO_BUILD:-}" != 1 ]; then
    dotnet build "$here/MauiHost/MauiHost.csproj" -v q --nologo >&2
fi

ready="$(mktemp)"
python3 "$here/config_host/config_host.py" --data "${ALNONIA_CONFIG_DATA:-$here/config_host/data}" >"$ready" 2>/dev/null &
config_host=$!
trap 'kill $config_host 2>/dev/null; rm -f "$ready"' EXIT
for _ in $(seq 100); do grep -q listening "$ready" && break; sleep 0.05; done
export ALNONIA_CONFIG_HOST="$(sed -n 's/^listening on //p' "$ready")"

cd "$here/../001_AlnoNia/src"
dotnet "$here/MauiHost/bin/Debug/net10.0/MauiHost.dll"
