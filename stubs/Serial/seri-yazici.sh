#!/bin/bash
# Stand-in for the serial (Bluetooth) label printer of frmTerminalStokGorBT.
# Makes a pseudo-terminal at $NORVELIA_STUB_DIR/serial/bt0 (socat) and appends everything written
# to it to $NORVELIA_STUB_DIR/serial/bt0.txt. The terminal's port name is MBTTERMINALLER.PORTNO
# (read at terminal login); the seed sets it to /tmp/norvelia/serial/bt0.
# Mono's SerialPort cannot open a pseudo-terminal by itself (it sets DTR/RTS, which a pty lacks),
# so the terminal program runs with LD_PRELOAD=$NORVELIA_STUB_DIR/serial/libptysinyal.so (built
# by this script from ptysinyal.c). Prints the socat process id.
set -e
cd "$(dirname "$0")"
dir="${NORVELIA_STUB_DIR:-/tmp/norvelia}/serial"
mkdir -p "$dir"
if [ ! -f "$dir/libptysinyal.so" ] || [ ptysinyal.c -nt "$dir/libptysinyal.so" ]; then
  gcc -shared -fPIC -O2 -o "$dir/libptysinyal.so" ptysinyal.c -ldl
fi
command -v socat >/dev/null || { echo "socat is missing: apt-get install socat" >&2; exit 1; }
socat -u PTY,link="$dir/bt0",raw,echo=0 OPEN:"$dir/bt0.txt",creat,append >"$dir/socat.log" 2>&1 &
pid=$!
for i in $(seq 1 50); do [ -e "$dir/bt0" ] && break; sleep 0.1; done
echo $pid
