#!/usr/bin/env bash
# Starts the program from its own folder, with the trainer stand-in and the help viewer.
cd "$(dirname "$0")/src/Test_Bulk/bin/Debug/net48" || { echo "Build first: bash build.sh"; exit 1; }
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xchm}"
exec mono Test_Bulk.exe "$@"
