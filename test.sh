#!/bin/bash
# Builds every project and runs all tests (under Xvfb, as some tests open forms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BrameZa.slnx -nologo -v q
RUNNER=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472 | head -1)
# Mono's WinForms may throw from a form's finalizer (Dispose(false) lays out its owner);
# the legacy unhandled-exception policy keeps such a finalizer error from ending the whole run.
rm -rf build/xunit && cp -r "$RUNNER" build/xunit && chmod -R u+w build/xunit
sed -i 's|<runtime>|<runtime>\n    <legacyUnhandledExceptionPolicy enabled="1" />|' build/xunit/xunit.console.exe.config
RUNNER=build/xunit
export MONO_IOMAP=all
set +e
# libgdiplus (fontconfig) may still abort when a font is freed on the finalizer thread while text is laid out, and the
# aborted runner then hangs: a run killed by a signal or by the time limit is run once more. Failing tests are not.
for try in 1 2; do
  xvfb-run -a timeout -s KILL 1200 mono "$RUNNER/xunit.console.exe" build/Tests/Tests.dll -noappdomain -parallel none "$@" | tee build/test-output.txt
  rc=${PIPESTATUS[0]}
  [ "$rc" -lt 124 ] && break
  [ "$try" = 1 ] && echo "The test runner was ended (exit $rc), not by a test; running it once more."
done
set -e
# The plain closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' build/test-output.txt | while read t e f k; do echo "$((t-e-f-k)) passed, $((e+f)) failed, $k skipped"; done
exit $rc
