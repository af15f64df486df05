#!/usr/bin/env bash
# Builds checkkb with the MathLibrary.dll stand-in and checks both jobs in a scratch folder.
set -u
cd "$(dirname "$0")"
dotnet build src -v q || exit 1
app=$PWD/src/bin/Debug/net10.0/checkkb
dir=$(mktemp -d); trap 'rm -rf "$dir"' EXIT
cd "$dir"
comet='C:\Program Files (x86)\LightingService\script\comet.eft'
rainbow='C:\Program Files (x86)\LightingService\script\rainbow_comet.eft'
pass=0; fail=0
check() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
touch "$comet" "$rainbow"
check 'type 1 prints 1 and keeps the effects' '[ "$(KEYBOARD_TYPE=1 "$app")" = 1 ] && [ -f "$comet" ] && [ -f "$rainbow" ]'
check 'type 3 prints 3 and deletes the effects' '[ "$(KEYBOARD_TYPE=3 "$app")" = 3 ] && [ ! -e "$comet" ] && [ ! -e "$rainbow" ]'
check 'type 3 with the effects absent exits 0' 'KEYBOARD_TYPE=3 "$app" >/dev/null'
check 'type 3 reports an effect it cannot delete and exits 1' 'mkdir "$comet"; KEYBOARD_TYPE=3 "$app" >/dev/null 2>&1; [ $? = 1 ]'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
