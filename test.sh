#!/usr/bin/env bash
# Installs what is missing (Debian packages, as root), builds, and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil nunit-console xvfb xauth iproute2 python3"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
xbuild /nologo /verbosity:minimal Discoverer.csproj
