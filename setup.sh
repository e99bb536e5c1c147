#!/usr/bin/env bash
# Makes a new Debian machine able to build, test and run the client: Mono, Xvfb, GDI+ and SQLite.
set -euo pipefail
need=()
for p in mono-complete xvfb xauth libgdiplus libsqlite3-0; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${need[@]}"
fi
