#!/usr/bin/env bash
# Installs the Debian packages that the build and the tests need, builds the program and the
# tests with xbuild, and runs the NUnit tests (under an own Xvfb when no DISPLAY is set).
# The results are written to tests/TestResult.xml.
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb nunit-console python3-pyftpdlib; do
	dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
	apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
bash stubs/mime_registry.sh
xbuild tests/tests.csproj > tests/build.log 2>&1 || { grep -E "error|Error" tests/build.log; exit 1; }
if [ -z "$DISPLAY" ]; then
	Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
	export DISPLAY=:97
	sleep 1
fi
export MONO_IOMAP=all XDG_CONFIG_HOME="$(mktemp -d)"
# The update check's fixed address reaches the stand-in update server (stubs/update_server.py)
# through http_proxy; WebClient reads it once per process, so it is set here, on a free port.
export http_proxy="http://127.0.0.1:$(/usr/bin/python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')/"
cd tests/bin/Debug
# The runner is started from this folder, so that Application.StartupPath is the program's folder
# with its config/ beside it, as at a real start.
cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config .
mono nunit-console.exe tests.dll -nologo -xml=../../TestResult.xml "$@"
