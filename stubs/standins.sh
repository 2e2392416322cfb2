#!/usr/bin/env bash
# Starts or stops the stand-ins of stubs/ on 127.0.0.1: standins.sh start | stop
# Each stand-in runs in the background; its pid is kept in $NORVABEX_RUN_DIR.
set -euo pipefail
cd "$(dirname "$0")/.."
. stubs/standins.env

wait_port() {   # wait_port PORT: until something listens on 127.0.0.1:PORT (at most 30 s)
    for _ in $(seq 1 300); do
        (exec 3<>/dev/tcp/127.0.0.1/"$1") 2>/dev/null && return 0
        sleep 0.1
    done
    echo "stand-in on port $1 did not start" >&2; return 1
}

launch() {      # launch NAME COMMAND...: start COMMAND in the background, log to $NORVABEX_RUN_DIR/NAME.log
    local name=$1; shift
    nohup "$@" > "$NORVABEX_RUN_DIR/$name.log" 2>&1 &
    echo $! > "$NORVABEX_RUN_DIR/$name.pid"
}

start() {
    mkdir -p "$NORVABEX_RUN_DIR"
    launch webservice mono stubs/WebService/bin/Debug/net48/WebServiceStandIn.exe "$NORVABEX_WS_PORT"
    wait_port "$NORVABEX_WS_PORT"
    # payments: VAN/CAT, gift and Kaffa/KSPay servers; the serial port peer
    make -s -C stubs/native
    launch payserver mono stubs/PayServer/bin/Debug/net48/PayServer.exe
    launch serialpeer stubs/native/bin/serialpeer "$NORVABEX_SERIAL_DIR/$NORVABEX_SERIAL_COM" "$NORVABEX_SERIAL_RECORD"
    wait_port "$NORVABEX_VAN_PORT"; wait_port "$NORVABEX_CAT_PORT"; wait_port "$NORVABEX_GIFT_PORT"; wait_port "$NORVABEX_PAYHTTP_PORT"
    launch sqlserver python3 stubs/SqlServer/sqlserver.py Norvabex.Com/sql/schema.sql Norvabex.Com/sql/data.sql
    wait_port "$NORVABEX_SQL_PORT"
    # printing: the PPS print server recorder, the spooler's queue folder, the receipt printer's serial peer
    mkdir -p "$NORVABEX_SPOOL_DIR"
    launch printserver mono stubs/PrintServer/bin/Debug/net48/PrintServer.exe "$NORVABEX_PPS_PORT" "$NORVABEX_PPS_RECORD"
    launch printserial stubs/native/bin/serialpeer "$NORVABEX_RUN_DIR/$NORVABEX_PRINT_COM" "$NORVABEX_PRINT_SERIAL_RECORD"
    wait_port "$NORVABEX_PPS_PORT"
}

stop() {
    for f in "$NORVABEX_RUN_DIR"/*.pid; do
        [ -e "$f" ] || continue
        kill "$(cat "$f")" 2>/dev/null || true
        rm -f "$f"
    done
}

"${1:-start}"
