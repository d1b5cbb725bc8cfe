#!/bin/bash
# Loads the map page in headless Chromium through tests/map/check.html, which sends it every call
# WebUI makes and logs ok/FAIL lines to the console; fails on any FAIL, any uncaught script error
# or a missing closing count. Run from anywhere: bash tests/map/check_map.sh
set -u
here="$(cd "$(dirname "$0")" && pwd)"
command -v chromium >/dev/null || { apt-get update -qq && apt-get install -y -qq chromium >/dev/null; } || exit 1
profile="$(mktemp -d)"
trap 'rm -rf "$profile"' EXIT
log="$(timeout 120 chromium --headless --no-sandbox --disable-gpu --disable-quic --no-first-run \
  --disable-background-networking --disable-component-update --disable-sync --user-data-dir="$profile" \
  --allow-file-access-from-files --enable-logging=stderr --v=0 "file://$here/check.html" 2>&1)"
console="$(printf '%s\n' "$log" | sed -n 's/.*INFO:CONSOLE[^]]*\] "\(.*\)", source: .*/\1/p' | grep -v '^Canvas2D: ')"
printf '%s\n' "$console"
if printf '%s\n' "$console" | grep -q 'Uncaught'; then echo "map page: script error"; exit 1; fi
printf '%s\n' "$console" | grep -qE '^map page: [0-9]+ passed, 0 failed$'
