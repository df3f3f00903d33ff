#!/bin/bash
# Builds every project and runs all tests (under Xvfb, as some tests open forms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BrameZa.slnx -nologo -v q
RUNNER=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472 | head -1)
export MONO_IOMAP=all
xvfb-run -a mono "$RUNNER/xunit.console.exe" build/Tests/Tests.dll -noappdomain -parallel none "$@"
