#!/usr/bin/env bash
# Starts the program under Mono with its stand-ins: the reader (RS420 by default, shown as a USB
# reader) on a pseudo-terminal and the FTP update server on 127.0.0.1. Arguments go to the reader
# stand-in (e.g. --rs3x, --bt). Closing the program stops the stand-ins.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
dotnet build -nologo -v q Valbelio.EidTagManager/EidTagManager.csproj
out=$root/Valbelio.EidTagManager/bin/Debug/net48
cc -shared -fPIC -o "$out/tiocm_shim.so" stubs/reader/tiocm_shim.c -ldl
cp stubs/ftp/eid_update.config "$out/"
export MONO_IOMAP=all MONO_REGISTRY_PATH=$out/registry STUB_DEVICE_TABLE=$out/devices.txt
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
/usr/bin/python3 stubs/ftp/serve.py & pids+=($!)
coproc READER { exec python3 stubs/reader/reader.py --dir "$out" --name COM9 --usb --registry "$@"; }
pids+=($READER_PID)
read -r ready <&"${READER[0]}"
echo "reader stand-in: $ready"
cd "$out"
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
LD_PRELOAD=$out/tiocm_shim.so "${run[@]}" mono EidTagManager.exe
