#!/bin/bash
# Builds everything, starts PostgreSQL and the example site on a fresh database, runs the tests
# and stops the site.
cd "$(dirname "$0")/.."
RESET_DB=1 bash example/start.sh || exit 1
dotnet test tests/DynamicSite.Tests.csproj -nologo "$@"
rc=$?
bash example/stop.sh
exit $rc
