#!/usr/bin/env bash
# Runs a command on an X display at 192 DPI, for which the forms are laid out, with MONO_IOMAP=all
# so that the programs' Windows paths (startupPath + @"\profile.ini") work under Mono.
# Without DISPLAY it starts Xvfb :99 for the command and ends it afterwards.
set -e
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb :99 -screen 0 1024x900x24 -dpi 192 -noreset >/dev/null 2>&1 &
  trap "kill $!" EXIT
  for i in $(seq 100); do xrdb -query >/dev/null 2>&1 && break; sleep 0.1; done
fi
echo "Xft.dpi: 192" | xrdb -merge
export MONO_IOMAP=all
"$@"
