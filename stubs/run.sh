#!/bin/sh
# Sets what the programs need here, then runs the command it is given:
#   stubs/run.sh dotnet test BlogMove.sln
#   stubs/run.sh mono G2M/bin/Debug/net48/G2M.exe
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
built="$stubs/.build"
mkdir -p "$built"

# G2M builds its paths with backslashes
export MONO_IOMAP=all

# User32.dll stand-in (FindWindow, SetForegroundWindow)
gcc -shared -fPIC -o "$built/libUser32.so" "$stubs/User32.c"
export LD_LIBRARY_PATH="$built${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"

# Mono's registry, holding goo RSS Reader's SharedDLLs entry that names the stand-in's folder
export MONO_REGISTRY_PATH="$built/registry"
key="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/shareddlls"
mkdir -p "$key"
printf '<values>\n<value name="%s/goo/goo_rssreader.exe"\ntype="int">1</value>\n</values>\n' "$stubs" > "$key/values.xml"

if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a "$@"
fi
exec "$@"
