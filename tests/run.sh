#!/usr/bin/env bash
# Builds the whole solution and runs the tests under Mono, with the stand-ins started for the run:
# the snmpd devices (stubs/devices.sh) and stubs/ScanInstallerUtility as the driver installer.
set -eu
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export xScanInstallerUtility="$PWD/stubs/ScanInstallerUtility"
export SCAN_INSTALLER_STORE="${TMPDIR:-/tmp}/ScanInstallerUtility.test-devices"
dotnet build ScannerConnectionTool.slnx
bash stubs/devices.sh start
trap 'bash stubs/devices.sh stop' EXIT
dotnet test tests/ScannerTests/ScannerTests.csproj --no-build
