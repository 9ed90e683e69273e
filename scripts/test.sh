#!/usr/bin/env bash
# Builds CollegePRO and runs its tests under Mono, with the environment the program needs.
set -euo pipefail
cd "$(dirname "$0")/.."
export LANG=en_GB.UTF-8 MONO_IOMAP=all
xvfb-run -a dotnet test tests/CollegePRO.Tests
