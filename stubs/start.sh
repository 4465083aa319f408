#!/usr/bin/env bash
# Starts every stand-in of the project (see stubs/*/): builds them if not built, creates the SQLite database
# $NORVELIA_STUB_DIR/erp.db from stubs/SqlServer/schema.sql + seed.sql when it is missing, starts each stand-in in
# the background (pid files in $NORVELIA_STUB_DIR), waits until its port answers, and prints what it started.
# stubs/stop.sh stops them. Needs: dotnet SDK, mono, cups-daemon and cups-client (the printer queue).
# NORVELIA_STUB_DIR defaults to /tmp/norvelia.
set -euo pipefail
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
export NORVELIA_STUB_DIR="${NORVELIA_STUB_DIR:-/tmp/norvelia}"
mkdir -p "$NORVELIA_STUB_DIR"

# ---- build every exe project under stubs/ that is not built yet ----
for proj in "$STUBS"/*/*.csproj; do
  [ -f "$proj" ] || continue
  grep -q '<OutputType>Exe</OutputType>' "$proj" || continue
  dir="$(dirname "$proj")"
  if ! ls "$dir"/bin/Debug/net48/*.exe >/dev/null 2>&1; then
    echo "building $(basename "$dir") ..."
    dotnet build "$proj" -nologo -v q >"$NORVELIA_STUB_DIR/build-$(basename "$dir").log" 2>&1 \
      || { echo "build of $proj failed, see $NORVELIA_STUB_DIR/build-$(basename "$dir").log"; exit 1; }
  fi
done

# wait_port PORT NAME: waits up to 30 s until 127.0.0.1:PORT accepts connections
wait_port() {
  for _ in $(seq 1 60); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; then return 0; fi
    sleep 0.5
  done
  echo "$2 did not answer on 127.0.0.1:$1"; return 1
}

# start_bg NAME PORT COMMAND...: starts COMMAND in the background unless NAME already runs
start_bg() {
  local name="$1" port="$2"; shift 2
  local pidf="$NORVELIA_STUB_DIR/$name.pid"
  if [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null; then
    echo "$name already running (pid $(cat "$pidf"))"; return 0
  fi
  nohup "$@" >"$NORVELIA_STUB_DIR/$name.log" 2>&1 &
  echo $! >"$pidf"
  wait_port "$port" "$name"
  echo "started $name (pid $(cat "$pidf")) on 127.0.0.1:$port, log $NORVELIA_STUB_DIR/$name.log"
}

# ---- SQL Server stand-in (TDS on 127.0.0.1:14330, SQLite file erp.db) ----
SQLEXE="$STUBS/SqlServer/bin/Debug/net48/SqlServerStandIn.exe"
if [ ! -f "$NORVELIA_STUB_DIR/erp.db" ]; then
  mono "$SQLEXE" --db "$NORVELIA_STUB_DIR/erp.db" --init "$STUBS/SqlServer/schema.sql" "$STUBS/SqlServer/seed.sql" >/dev/null
  echo "created $NORVELIA_STUB_DIR/erp.db from schema.sql + seed.sql"
fi
start_bg sqlserver 14330 mono "$SQLEXE" --port 14330 --db "$NORVELIA_STUB_DIR/erp.db"

# ---- web service stand-in ----
# ASMX services WSOtomasyon/WebService.asmx, WSOtomasyonOffline/WebService.asmx, LisansKontrol/lisans.asmx (always refuses)
# on http://127.0.0.1:8085/, same erp.db; raw T-SQL of the clients goes through the SQL Server stand-in above.
start_bg webservice 8085 mono "$STUBS/WebService/bin/Debug/net48/OtomasyonServisi.exe" 8085

# ---- serial (Bluetooth) printer of frmTerminalStokGorBT: a pseudo-terminal written to serial/bt0.txt ----
if command -v socat >/dev/null && command -v gcc >/dev/null; then
  bash "$STUBS/Serial/seri-yazici.sh" >"$NORVELIA_STUB_DIR/serial.pid"
  echo "started serial printer at $NORVELIA_STUB_DIR/serial/bt0 (run the terminal with LD_PRELOAD=$NORVELIA_STUB_DIR/serial/libptysinyal.so)"
fi

# ---- printer stand-in as one of the machine's printers: the CUPS queue NorveliaYazici (Debian's cups-daemon) ----
# Mono's PrinterSettings.InstalledPrinters lists the CUPS queues; what the program prints to it still goes to
# $NORVELIA_STUB_DIR/printer/ through stubs/DevExpress (the queue's own device is /dev/null). cupsd is started here unless
# the machine's scheduler already runs; programs reach it on its socket /run/cups/cups.sock from any network namespace.
cups_running() { [ "$(LC_ALL=C lpstat -r 2>/dev/null)" = "scheduler is running" ]; }
if command -v cupsd >/dev/null && command -v lpadmin >/dev/null; then
  if ! cups_running; then
    nohup cupsd -f >"$NORVELIA_STUB_DIR/cups.log" 2>&1 &
    echo $! >"$NORVELIA_STUB_DIR/cups.pid"
    for _ in $(seq 1 60); do cups_running && break; sleep 0.5; done
  fi
  lpadmin -p NorveliaYazici -E -v file:///dev/null
  echo "printer NorveliaYazici ready (CUPS queue; printed pages under $NORVELIA_STUB_DIR/printer)"
fi
