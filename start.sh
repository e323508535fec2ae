#!/usr/bin/env bash
# Starts the program (any arguments are passed on: no arguments opens the window, words such as
# "auto" run the silent command-line mode). Builds it when needed, lays out the stand-in install
# of the I/O libraries at $STANDIN_ROOT (default /opt/standin) when none is there, and runs under
# Xvfb when there is no display. The program's exit code is returned.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
root=${STANDIN_ROOT:-/opt/standin}
exe="$here/bin/Debug/net48/Connectivity.exe"
[ -f "$exe" ] || dotnet build "$here/Connectivity.csproj" -nologo -v q -clp:ErrorsOnly >&2
[ -f "$root/state/version" ] || sh "$here/stubs/tools/setup-standin.sh" "$root" >/dev/null
export PATH="$root/path:$PATH" MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
	exec mono "$exe" "$@"
else
	exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
