#!/usr/bin/env bash
# Starts the local mail servers and the stand-in services, then builds CollegePRO and runs its
# tests under Mono, with the environment the program needs.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/mail-servers.sh
bash scripts/services.sh
export LANG=en_GB.UTF-8 MONO_IOMAP=all
xvfb-run -a dotnet test tests/CollegePRO.Tests
