#!/usr/bin/env bash
# Makes a new Debian machine able to build, test and run the client: Mono, Xvfb, GDI+, SQLite and a font with Chinese characters.
set -euo pipefail
need=()
for p in mono-complete xvfb xauth libgdiplus libsqlite3-0 fonts-wqy-zenhei; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${need[@]}"
fi
