#!/usr/bin/env bash
# Builds every part (C# assemblies, native libraries, data) into bin/ and runs all tests under Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build Poker.slnx -m:1 -nologo -v:q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path '*net48*' -name xunit.console.exe | head -n 1)
# The runner runs from bin/, so the forms under test find their data beside "the exe" as in the programs.
cp "$runner" "$runner.config" "$(dirname "$runner")"/xunit.runner.*.dll bin/
# Per-user settings of the tests go to a temporary folder, not the real one.
user=$(mktemp -d)
XDG_DATA_HOME=$user XDG_CONFIG_HOME=$user MONO_IOMAP=all xvfb-run -a mono bin/xunit.console.exe bin/tests.dll -noshadow
rm -rf "$user"
