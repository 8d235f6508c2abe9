#!/usr/bin/env bash
# Runs a command under an Xvfb of its own, on a display that Xvfb itself finds free and reports
# once it takes connections (-displayfd). `xvfb-run -a` gives up after ten displays in use and
# then runs the command with no X server behind its DISPLAY.
set -e
dir=$(mktemp -d)
Xvfb -displayfd 3 -nolisten tcp -screen 0 1280x1024x24 3>"$dir/display" >"$dir/log" 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; rm -r "$dir"' EXIT
for _ in $(seq 100); do
    [ -s "$dir/display" ] && break
    kill -0 $xvfb 2>/dev/null || { cat "$dir/log" >&2; exit 1; }
    sleep 0.1
done
[ -s "$dir/display" ] || { echo "Xvfb did not start" >&2; exit 1; }
DISPLAY=:$(cat "$dir/display") "$@"
