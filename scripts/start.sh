#!/usr/bin/env bash
# Starts CollegePRO as a user runs it here: builds it, makes the database beside CollegePRO.exe
# when it is missing, starts the mail servers and the stand-in services, then runs the program
# under Mono (in Xvfb when there is no display), in the exe's folder, which holds c:/temp.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CollegePRO/CollegePRO.csproj -nologo -v q
out=CollegePRO/bin/Debug/net48
[ -f $out/CollegePRO.accdb ] || sqlite3 $out/CollegePRO.accdb < CollegePRO/CollegePRO.sql
bash scripts/mail-servers.sh
bash scripts/services.sh
mkdir -p "$out/c:/temp"
# College Details shows jMainDir + "\Logo.jpg"; Mono's image loader takes that backslash path
# literally, so a link of that name points at the logo.
ln -sf "$PWD/$out/Logo.jpg" "$PWD/$out\\\\Logo.jpg"
cd $out
export LANG=en_GB.UTF-8 MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono CollegePRO.exe; else exec xvfb-run -a mono CollegePRO.exe; fi
