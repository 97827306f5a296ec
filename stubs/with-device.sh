#!/usr/bin/env bash
# Runs the command it is given with the ZZD device stand-in (zzd-device.sh) on the pty /dev/ttyUSB0, made by
# socat, and with ptyioctl.c loaded so that Mono can open that pty; ends the device when the command ends.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/ptyioctl.so" "$here/ptyioctl.c" -ldl
socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"$here/zzd-device.sh" &
device=$!
trap 'kill $device' EXIT
while [ ! -e /dev/ttyUSB0 ]
do
    sleep 0.1
done
LD_PRELOAD="$here/bin/ptyioctl.so" "$@"
