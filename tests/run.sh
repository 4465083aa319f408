#!/usr/bin/env bash
# Runs the built tests under Mono and Xvfb (some tests create forms). Build first:
#   dotnet build tests/WS.Tests/WS.Tests.csproj
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/WS.Tests/bin/Debug/net48 && exec xvfb-run -a mono "$runner" WS.Tests.dll -parallel none -noshadow "$@"
