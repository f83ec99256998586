#!/usr/bin/env bash
# Builds the library, the stand-ins and the program, then runs every test under Mono (Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
out=tests/bin/Debug/net48
flock /tmp/build.lock sh -c "dotnet build -nologo -v q tests/Tests.csproj &&
  cc -shared -fPIC -o $out/tiocm_shim.so stubs/reader/tiocm_shim.c -ldl"
# The runner runs from the output folder, so Application.StartupPath holds the program's data files.
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')/xunit.runner.console/2.9.3" -path '*net48*' -name xunit.console.exe | head -1)
cp "$(dirname "$runner")"/* "$out/"
cd "$out"
LD_PRELOAD=$PWD/tiocm_shim.so xvfb-run -a mono xunit.console.exe Valbelio.Tests.dll -parallel none "$@"
