#!/usr/bin/env bash
# Installs what is missing (Debian packages, as root), builds, and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil nunit-console libnunit-cil-dev xvfb xauth iproute2 python3"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
xbuild /nologo /verbosity:minimal tests/Discoverer.Tests.csproj
# The program broadcasts, so the tests run only inside the stand-in LAN.
timeout 600 xvfb-run -a stubs/lan nunit-console -nologo -noresult tests/bin/Discoverer.Tests.dll
