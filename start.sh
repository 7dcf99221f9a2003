#!/bin/sh
# Starts the settings tool with the stand-in printer.
set -e
cd "$(dirname "$0")"
stubs/cups-queue.sh
# The stand-in printer's state is kept between starts.
export PRINTER_STATE_DIR="${PRINTER_STATE_DIR:-$HOME/.label-printer}"
[ -d "$PRINTER_STATE_DIR" ] || cp -r stubs/printer "$PRINTER_STATE_DIR"
dotnet build src -v q -nologo
exec mono src/bin/Debug/net48/SettingTool.exe
