#!/usr/bin/env bash
# Starts or stops the network scanner stand-ins: one Debian snmpd for each config in snmpd/,
# listening on the loopback address that the file is named after. Usage: devices.sh start|stop
set -eu
PATH=$PATH:/usr/sbin
here=$(cd "$(dirname "$0")" && pwd)
run=${TMPDIR:-/tmp}/scanner-devices
case "${1:-}" in
start)
    "$0" stop
    for conf in "$here"/snmpd/*.conf; do
        name=$(basename "$conf" .conf)
        mkdir -p "$run/$name"
        SNMP_PERSISTENT_DIR="$run/$name" snmpd -C -M /dev/null -c "$conf" -Lf "$run/$name/log" -p "$run/$name/pid" -I -smux
    done
    sleep 1
    for conf in "$here"/snmpd/*.conf; do
        name=$(basename "$conf" .conf)
        kill -0 "$(cat "$run/$name/pid" 2>/dev/null)" 2>/dev/null || { cat "$run/$name/log" >&2; echo "snmpd for $name did not start" >&2; exit 1; }
    done ;;
stop)
    for pid in "$run"/*/pid; do
        [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null || true
        rm -f "$pid"
    done ;;
*)  echo "usage: $0 start|stop" >&2; exit 3 ;;
esac
