#!/usr/bin/env bash
# Builds every project and runs all tests under Mono (installs Mono, Xvfb, socat and gcc when missing).
set -e
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v socat >/dev/null || need="$need socat"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
dotnet build GReader.sln -c Release
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $! 2>/dev/null" EXIT
    export DISPLAY=:99
fi
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
mono "$runner" tests/GReader.Tests/bin/Release/net48/GReader.Tests.dll -noshadow "$@"
