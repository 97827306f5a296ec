#!/usr/bin/env bash
# Stand-in for the ZZD device: reads the GT+ commands that ZZDtool sends, one a line, and answers each as the
# device does. It keeps what it was sent: what is read back is what was last written; never written, it is 0.
# with-device.sh puts it on a pty with socat.
id=0 pwd=0 plat=0 mark=0 net=0
while IFS= read -r line
do
    line=${line%$'\r'}
    if [[ $line =~ ^GT\+SZZD:ID=([^\;]*)\;PWD=([^\;]*)\;$ ]]
    then
        id=${BASH_REMATCH[1]} pwd=${BASH_REMATCH[2]}
        printf 'GT+SZZD:ID=%s;PWD=%s;\r\n' "$id" "$pwd"
    elif [[ $line == GT+RZZD ]]
    then
        printf 'GT+RZZD:Id=%s;Pwd=%s;\r\n' "$id" "$pwd"
    elif [[ $line =~ ^GT\+SDOMAIN:PLAT=([^\;]*)\;MARK=([^\;]*)\;$ ]]
    then
        plat=${BASH_REMATCH[1]} mark=${BASH_REMATCH[2]}
        printf 'GT+SDOMAIN:PLAT=%s;MARK=%s;\r\n' "$plat" "$mark"
    elif [[ $line == GT+RDOMAIN ]]
    then
        printf 'GT+RDOMAIN:PLAT=%s;MARK=%s;\r\n' "$plat" "$mark"
    elif [[ $line =~ ^GT\+SNET:TNET=([^\;]*)\;$ ]]
    then
        net=${BASH_REMATCH[1]}
        printf 'GT+SNET:TNET=%s\r\n' "$net"
    elif [[ $line == GT+RNET ]]
    then
        printf 'GT+RNET:TNET=%s;\r\n' "$net"
    fi
done
