#!/bin/sh
# Builds the program, the stand-ins and the tests into bin/, then runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
export MONO_IOMAP=all
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
	--inprocess --noresult bin/ReportSharpShooterSamplesCenter.Tests.dll "$@"
