#!/bin/sh
# Stand-in for the OpenVPN installer that the config host serves: run as "installer /S /D=DIR",
# it unpacks the OpenVPN stand-in that follows the __PAYLOAD__ line into DIR/bin/openvpn.
dir=""
for arg in "$@"; do
    case "$arg" in
        /D=*) dir="${arg#/D=}" ;;
    esac
done
[ -n "$dir" ] || { echo "installer: no /D=folder given" >&2; exit 1; }
mkdir -p "$dir/bin" || exit 1
sed '1,/^__PAYLOAD__$/d' "$0" > "$dir/bin/openvpn" || exit 1
chmod 755 "$dir/bin/openvpn"
echo "installer: OpenVPN installed in $dir"
exit 0
