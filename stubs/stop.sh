#!/usr/bin/env bash
# Stops the stand-ins started by stubs/start.sh (each by the pid in its pid file under $NORVELIA_STUB_DIR).
export NORVELIA_STUB_DIR="${NORVELIA_STUB_DIR:-/tmp/norvelia}"
for pidf in "$NORVELIA_STUB_DIR"/*.pid; do
  [ -f "$pidf" ] || continue
  pid="$(cat "$pidf")"
  if kill -0 "$pid" 2>/dev/null; then kill "$pid" && echo "stopped $(basename "$pidf" .pid) (pid $pid)"; fi
  rm -f "$pidf"
done
