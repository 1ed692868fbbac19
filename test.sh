#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, starts what the tests need, runs the tests under Mono.
# Ends with one line "N passed, N failed"; exits non-zero on a build error or a failed test.
# Arguments are handed to the xunit runner (e.g. -class QuateRio.Tests.PaymentTests).
set -u
cd "$(dirname "$0")"
root=$(pwd)
state="$root/.state/test"
rm -rf "$state"; mkdir -p "$state"
pids=()
cleanup() {
  for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done
  stubs/SqlServer/sqlserver.sh stop "$state" >/dev/null 2>&1
  stubs/CloudMySql/mariadb.sh stop "$state/cloud" >/dev/null 2>&1
  stubs/WebServices/webservices.sh stop "$state/web" >/dev/null 2>&1
  sh stubs/Printers/stop.sh "$state/cups" >/dev/null 2>&1; true
}
trap cleanup EXIT

dotnet build tests/QuateRio.Tests/QuateRio.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; echo "build failed" >&2; exit 1; }

if [ -z "${DISPLAY:-}" ]; then
  Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$state/display" >/dev/null 2>&1 & pids+=($!)
  for i in $(seq 50); do [ -s "$state/display" ] && break; sleep 0.1; done
  export DISPLAY=:$(cat "$state/display")
fi
# A second display of two screens (Xinerama) for the customer-display tests: Mono reads the screens
# once per process, so SecondDisplayTests run their cases in a child process on this display.
if [ -z "${QUATERIO_DISPLAY2:-}" ]; then
  Xvfb -displayfd 3 +xinerama -screen 0 1280x1024x24 -screen 1 1024x768x24 -nolisten tcp 3>"$state/display2" >/dev/null 2>&1 & pids+=($!)
  for i in $(seq 50); do [ -s "$state/display2" ] && break; sleep 0.1; done
  export QUATERIO_DISPLAY2=:$(cat "$state/display2")
fi
if [ -x stubs/SqlServer/sqlserver.sh ] && [ -f src/QuateRio/Database/ElriNor.sql ]; then
  stubs/SqlServer/sqlserver.sh start "$state" || { echo "0 passed, 1 failed"; exit 1; }
  stubs/SqlServer/sqlserver.sh load "$state" src/QuateRio/Database/ElriNor.sql || { echo "0 passed, 1 failed"; exit 1; }
fi
stubs/CloudMySql/mariadb.sh start "$state/cloud" >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
stubs/WebServices/webservices.sh start "$state/web" >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
export QUATERIO_WEB_STATE="$state/web"
# The store runs en-US (money as "$1.50"); without LANG, Mono takes the invariant culture.
export LANG=en_US.UTF-8
export MONO_IOMAP=all QUATERIO_PRINT_DIR="$state/print" QUATERIO_PAX_DIR="$state/pax"
mkdir -p "$QUATERIO_PRINT_DIR" "$QUATERIO_PAX_DIR"
# The report screens' save dialogs open on the desktop folder; Mono shows a box when it is missing.
export XDG_DESKTOP_DIR="$state/desktop"; mkdir -p "$XDG_DESKTOP_DIR"
export PATH="$root/stubs/Browser:$PATH"
# The sound card stand-in (see stubs/Sound/asound.conf).
export ALSA_CONFIG_PATH="$root/stubs/Sound/asound.conf"
sh stubs/Printers/setup.sh "$QUATERIO_PRINT_DIR" "$state/cups" >/dev/null && export CUPS_SERVER="$state/cups/cups.sock"
out=tests/QuateRio.Tests/bin/Release
sh stubs/Spooler/build.sh "$root/$out"
cp "$root/$out/QuateRio.exe.config" "$root/$out/QuateRio.Tests.dll.config" 2>/dev/null
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
timeout 2400 mono "$runner" "$out/QuateRio.Tests.dll" -noshadow -parallel none -xml "$state/results.xml" "$@" | tee "$state/runner.log"
rc=${PIPESTATUS[0]}
python3 - "$state/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
except Exception:
    print("0 passed, 1 failed")
PY
exit $rc
