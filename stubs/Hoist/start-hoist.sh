#!/bin/bash
# Stand-in for the hoist, a USB serial device that is not to be had here: starts a virtual serial
# cable (socat: <folder>/COM7 <-> <folder>/hoist.tty) and HoistSimulator.exe on hoist.tty, writes
# the WMI instance file <folder>/wmi.txt and the PIDs to <folder>/pids, and prints what to set
# for the tool. Stop with: kill $(cat <folder>/pids)
# Usage: start-hoist.sh <folder> [state file]   (default state: example.state beside the script)
# bin/ is the folder of this script when HoistSimulator.exe is beside it, else ../../bin, or $BIN.
set -e
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
if [ -z "$BIN" ]; then
    if [ -f "$here/HoistSimulator.exe" ]; then BIN=$here; else BIN=$here/../../bin; fi
fi
BIN=$(cd "$BIN" && pwd)
if [ $# -lt 1 ]; then echo "usage: $0 <folder> [state file]" >&2; exit 2; fi
state=$(realpath "${2:-$here/example.state}")
if [ ! -f "$BIN/HoistSimulator.exe" ] || [ ! -f "$BIN/ptymodem.so" ] || [ ! -f "$state" ]; then
    echo "missing $BIN/HoistSimulator.exe, $BIN/ptymodem.so or $state" >&2; exit 1
fi
mkdir -p "$1"
dir=$(cd "$1" && pwd)
rm -f "$dir/COM7" "$dir/hoist.tty"

socat pty,link="$dir/COM7",raw,echo=0 pty,link="$dir/hoist.tty",raw,echo=0 </dev/null >"$dir/socat.log" 2>&1 &
socat_pid=$!
for i in $(seq 50); do
    [ -e "$dir/COM7" ] && [ -e "$dir/hoist.tty" ] && break
    sleep 0.1
done
if [ ! -e "$dir/hoist.tty" ]; then echo "socat did not start" >&2; kill $socat_pid; exit 1; fi

mono "$BIN/HoistSimulator.exe" "$dir/hoist.tty" "$state" </dev/null >"$dir/simulator.log" 2>&1 &
sim_pid=$!
echo "$socat_pid $sim_pid" > "$dir/pids"
for i in $(seq 100); do
    grep -q "serving" "$dir/simulator.log" 2>/dev/null && break
    kill -0 $sim_pid 2>/dev/null || { cat "$dir/simulator.log" >&2; kill $socat_pid; exit 1; }
    sleep 0.1
done

cat > "$dir/wmi.txt" <<WMI
Win32_SerialPort DeviceID=COM7 PNPDeviceID=USB\\VID_0483&PID_A126\\6&2B5C9A1&0&2
MSSerial_PortName PortName=COM7 InstanceName=USB\\VID_0483&PID_A126\\6&2b5c9a1&0&2_0
Win32_OperatingSystem Version=10.0.19045
WMI

echo "# hoist simulator running (log: $dir/simulator.log, stop: kill \$(cat $dir/pids)); for the tool:"
echo "export LD_PRELOAD=$BIN/ptymodem.so"
echo "export WMI_INSTANCES=$dir/wmi.txt"
echo "cd $dir"
