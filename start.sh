#!/usr/bin/env bash
# Starts the program as its users start it, with the stand-ins of its servers (see README):
# builds when needed, installs once (cache database and SyncClientId), starts stubs/SyncServer
# and stubs/LiveStreamServer, points the client at the server stand-in and runs LTClient.exe on
# the current display. The stand-ins stop when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
SYNC_PORT="${SYNC_PORT:-8733}"
LIVE_PORT="${LIVE_PORT:-58188}"
out=001_LTClient/bin/Debug/net48
[ -f "$out/LTClient.exe" ] && [ -z "$(find 001_LTClient/src 001_LTClient/Resources 002_LTLibrary/src 003_LTControls stubs -newer "$out/LTClient.exe" \( -name '*.cs' -o -name '*.txt' -o -name '*.sql' \) -print -quit)" ] || dotnet build LT.sln -v q -nologo
# A desktop session has its desktop folder, where the final upload saves the game report.
mkdir -p "${XDG_DESKTOP_DIR:-$HOME/Desktop}"
[ -f "$out/Resources/LTClientCache.sdf" ] || (cd "$out" && mono /usr/lib/mono/4.5/installutil.exe LTClient.exe)
mono stubs/SyncServer/bin/Debug/net48/SyncServer.exe "$SYNC_PORT" - "$LIVE_PORT" & sync_pid=$!
mono stubs/LiveStreamServer/bin/Debug/net48/LiveStreamServer.exe "$LIVE_PORT" & live_pid=$!
trap 'kill $sync_pid $live_pid 2>/dev/null || true' EXIT
export LT_SERVICE_URL="http://127.0.0.1:$SYNC_PORT/SyncService.svc"
sleep 2
# Through a pipe, so that the script (and the stand-ins) last until the program that Updater.exe
# starts anew after a database reset or an update ends too: it writes to the same output.
(cd "$out" && mono LTClient.exe) | cat
