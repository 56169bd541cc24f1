#!/usr/bin/env bash
# Installs what is missing (as root), builds everything and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"

PACKAGES="mono-devel libgdiplus xvfb xauth gcc"
if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES
fi

dotnet build tests/SpellChecker.Tests.csproj
RUNNER="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/bin/Debug/net48/SpellChecker.Tests.dll -noshadow -parallel none
