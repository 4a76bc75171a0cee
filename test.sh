#!/usr/bin/env bash
# README's test command: installs what is missing, starts the stand-ins, builds and runs the tests.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-complete"
missing=""
for p in $PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet test ALDETIX.slnx
