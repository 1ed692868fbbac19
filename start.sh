#!/usr/bin/env bash
# Starts QuateRio: builds it if needed, starts the database stand-in (and creates the store database
# from src/QuateRio/Database/ElriNor.sql when it is new, with the new store's manager and settings
# from NewStore.sql) and the printer stand-in, starts Xvfb
# when there is no DISPLAY, puts localConfig.xml (127.0.0.1,18033, database ElriNor) beside
# QuateRio.exe and runs the program with Mono from its output folder.
# The stand-ins keep running after the program ends (state in .state/start); stop them with
#   stubs/SqlServer/sqlserver.sh stop .state/start/db ; stubs/CloudMySql/mariadb.sh stop .state/start/cloud
#   stubs/WebServices/webservices.sh stop .state/start/web ; sh stubs/Printers/stop.sh .state/start/cups
set -eu
cd "$(dirname "$0")"
root=$(pwd)
state="$root/.state/start"
out="$root/bin/Release"
mkdir -p "$state"

newer=""
[ -f "$out/QuateRio.exe" ] && newer=$(find src stubs QuateRio.csproj \
    -not -path '*/bin/*' -not -path '*/obj/*' -not -path 'stubs/SqlServer/*' \
    \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.config' -o -name '*.c' \) \
    -newer "$out/QuateRio.exe" -print -quit)
if [ ! -f "$out/QuateRio.exe" ] || [ -n "$newer" ]; then
  dotnet build QuateRio.csproj -c Release -nologo -v q -clp:ErrorsOnly
fi

stubs/SqlServer/sqlserver.sh start "$state/db"
if [ ! -f "$state/db/ElriNor.loaded" ]; then
  stubs/SqlServer/sqlserver.sh load "$state/db" "$root/src/QuateRio/Database/ElriNor.sql"
  stubs/SqlServer/sqlserver.sh load "$state/db" "$root/src/QuateRio/Database/NewStore.sql"
  touch "$state/db/ElriNor.loaded"
fi

stubs/CloudMySql/mariadb.sh start "$state/cloud"
stubs/WebServices/webservices.sh start "$state/web"

# The installed program has its logs folder beside it (the start's old-file clean-up reads it), and
# the customer display's Picture\SecondDisplay (the display refreshes only when it finds it there).
mkdir -p "$out/print" "$out/logs" "$out/Picture/SecondDisplay"
export QUATERIO_PRINT_DIR="$out/print"
# The browser stand-in (ONLINE ORDER opens the ordering page in chrome).
export PATH="$root/stubs/Browser:$PATH"
# The sound card stand-in: the program's sounds go to a device that discards them.
export ALSA_CONFIG_PATH="$root/stubs/Sound/asound.conf"
if sh stubs/Printers/setup.sh "$out/print" "$state/cups" >"$state/printers.log" 2>&1; then
  export CUPS_SERVER="$state/cups/cups.sock"
else
  echo "printer stand-in not started (see $state/printers.log); printing goes to $out/print through the spooler stand-in only" >&2
fi

xvfb=""
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :58 -screen 0 1280x1024x24 -nolisten tcp >"$state/xvfb.log" 2>&1 &
  xvfb=$!
  export DISPLAY=:58
  sleep 1
  trap 'kill $xvfb 2>/dev/null' EXIT
fi

[ -f "$out/localConfig.xml" ] || cp "$root/src/QuateRio/localConfig.xml" "$out/localConfig.xml"

cd "$out"
LANG=en_US.UTF-8 MONO_IOMAP=all mono QuateRio.exe
