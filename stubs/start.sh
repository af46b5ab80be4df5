#!/usr/bin/env bash
# Starts Inventory Express against the SQL Server stand-in (a stand-in, not Corner Store's SQL Server):
# builds both, starts the stand-in on 127.0.0.1, writes the setting that Corner Store leaves in the registry
# (HKCU\Software\CornerStore, value DBVariables) where Mono keeps HKCU, and runs the program.
# Usage: bash stubs/start.sh [PORT] [DATABASE_FILE]
set -eu
cd "$(dirname "$0")/.."
port=${1:-14330}
database=${2:-$PWD/stubs/CornerStore.db}
dotnet build -v q -nologo stubs/SqlServerStandIn
dotnet build -v q -nologo src
dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll "$port" "$database" cornerstore cornerstore &
trap 'kill $!' EXIT
key=~/.mono/registry/CurrentUser/software/cornerstore
mkdir -p "$key"
cat > "$key/values.xml" <<XML
<values>
<value name="DBVariables" type="string-array"><string>127.0.0.1,$port</string><string>CornerStore</string><string>2</string><string>cornerstore</string><string>cornerstore</string></value>
</values>
XML
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
mono src/bin/Debug/net48/InventoryExpress.exe
