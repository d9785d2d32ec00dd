#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, starting what the tests need (the Pico
# stand-in's packages, CUPS with a PDF printer as the default, the name service stand-in) and
# stopping it afterwards. Run from the repository root: bash tests/run.sh
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export NAME_SERVICE_URI=http://127.0.0.1:8731/GetNameService

dotnet build TestFixture.sln
(cd stubs/pico-device && npm ci --no-audit --no-fund)

started_cups=
if ! pgrep -x cupsd >/dev/null; then
  cupsd
  started_cups=yes
fi
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

name_service_log=$(mktemp)
mono stubs/GetNameService/bin/Debug/net48/GetNameService.exe "$NAME_SERVICE_URI" PICO=PX00041 NAMES=NS00041 > "$name_service_log" &
name_service=$!
stop() {
  kill "$name_service" 2>/dev/null || true
  rm -f "$name_service_log"
  if [ -n "$started_cups" ]; then pkill -x cupsd || true; fi
}
trap stop EXIT
for i in $(seq 100); do grep -q listening "$name_service_log" && break; sleep 0.1; done

# Mono marshals a char array (the controller packets' file names) only up to its first NUL and
# leaves the rest of the field as malloc gave it; zeroed allocations make it what .NET gives.
GLIBC_TUNABLES=glibc.malloc.tcache_count=0:glibc.malloc.perturb=255 \
  dotnet test tests/TestFixture.Tests/TestFixture.Tests.csproj --no-build
