#!/usr/bin/env bash
# ./run.sh test   builds src/, stubs/ and tests/, starts PostgreSQL, Azurite and the remote file service
#                 stand-in, runs the tests under Mono, prints "N passed, N failed", then stops what it started
# ./run.sh start  builds, starts the same servers and the program, and stops them when it ends
# The tests' servers keep their data in .run/test, made anew each time; the program's in .run/program.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
pgbin=$(dirname "$(command -v initdb || ls /usr/lib/postgresql/*/bin/initdb | tail -n 1)")
pgport=55432

as_postgres()
{
    if [ "$(id -u)" = 0 ]
    then
        runuser -u postgres -- "$@"
    else
        "$@"
    fi
}

start_database()
{
    local data="$work/pgdata"
    if [ ! -d "$data" ]
    then
        mkdir -p "$data"
        [ "$(id -u)" = 0 ] && chown postgres "$data"
        as_postgres "$pgbin/initdb" -D "$data" -U postgres --auth=trust -E UTF8 >/dev/null
    fi
    as_postgres "$pgbin/pg_ctl" -D "$data" -l "$data/postgres.log" -w -o "-h 127.0.0.1 -p $pgport -k /tmp" start >/dev/null
    if [ -z "$(psql -h 127.0.0.1 -p $pgport -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'expresslink'")" ]
    then
        psql -h 127.0.0.1 -p $pgport -U postgres -qc "CREATE DATABASE expresslink"
        psql -h 127.0.0.1 -p $pgport -U postgres -d expresslink -q -v ON_ERROR_STOP=1 -f "$root/src/ExpressLinkDatabase.sql"
    fi
}

wait_for_port()
{
    for i in $(seq 1 100)
    do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "nothing listens on port $1" >&2
    return 1
}

start_services()
{
    trap stop_services EXIT
    start_database
    mkdir -p "$work/azurite"
    "$root/stubs/node_modules/.bin/azurite-blob" --blobHost 127.0.0.1 --blobPort 10000 --location "$work/azurite" \
        --disableTelemetry >"$work/azurite.log" 2>&1 &
    echo $! >"$work/azurite.pid"
    wait_for_port 10000
    export REMOTE_FILE_SERVER_LOG="$work/remotefileserver.log"
    mono "$root/stubs/RemoteFileServer/bin/Debug/net48/RemoteFileServer.exe" >"$REMOTE_FILE_SERVER_LOG" 2>&1 &
    echo $! >"$work/remotefileserver.pid"
    wait_for_port 8733
}

stop_services()
{
    for name in remotefileserver azurite
    do
        [ -f "$work/$name.pid" ] && kill "$(cat "$work/$name.pid")" 2>/dev/null || true
        rm -f "$work/$name.pid"
    done
    as_postgres "$pgbin/pg_ctl" -D "$work/pgdata" -m fast stop >/dev/null || true
}

build()
{
    dotnet build "$root/tests/ExpressLinkCloudEdition.Tests.csproj" -nologo -v q -clp:ErrorsOnly
    dotnet build "$root/stubs/RemoteFileServer/RemoteFileServer.csproj" -nologo -v q -clp:ErrorsOnly
    [ -d "$root/stubs/node_modules" ] || npm ci --prefix "$root/stubs" --no-audit --no-fund
}

with_display()
{
    if [ -n "${DISPLAY:-}" ]
    then
        "$@"
    else
        xvfb-run -a "$@"
    fi
}

run_tests()
{
    work="$root/.run/test"
    rm -rf "$work"
    mkdir -p "$work"
    build
    start_services
    local out="$root/tests/bin/Debug/net48"
    local status=0
    with_display mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        "$out/ExpressLinkCloudEdition.Tests.dll" -parallel none -noshadow -xml "$work/results.xml" || status=$?
    local summary
    summary=$(grep -o '<assembly [^>]*>' "$work/results.xml" || true)
    echo "$(echo "$summary" | sed -n 's/.* passed="\([0-9]*\)".*/\1/p') passed, $(echo "$summary" | sed -n 's/.* failed="\([0-9]*\)".*/\1/p') failed"
    return $status
}

start_program()
{
    work="$root/.run/program"
    mkdir -p "$work"
    build
    start_services
    cd "$work"
    with_display mono "$root/src/bin/Debug/net48/ExpressLinkCloudEdition.exe"
}

case "${1:-}" in
    test) run_tests ;;
    start) start_program ;;
    *) echo "usage: $0 test|start" >&2; exit 2 ;;
esac
