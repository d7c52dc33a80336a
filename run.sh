#!/usr/bin/env bash
# ./run.sh test   builds src/, stubs/ and tests/, runs the tests under Mono and prints "N passed, N failed"
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
work="$root/.run"
mkdir -p "$work"

build()
{
    dotnet build "$root/tests/ExpressLinkCloudEdition.Tests.csproj" -nologo -v q
}

run_tests()
{
    build
    local out="$root/tests/bin/Debug/net48"
    local status=0
    (cd "$work" && mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        "$out/ExpressLinkCloudEdition.Tests.dll" -parallel none -xml "$work/results.xml") || status=$?
    local summary
    summary=$(grep -o '<assembly [^>]*>' "$work/results.xml" || true)
    echo "$(echo "$summary" | sed -n 's/.* passed="\([0-9]*\)".*/\1/p') passed, $(echo "$summary" | sed -n 's/.* failed="\([0-9]*\)".*/\1/p') failed"
    return $status
}

case "${1:-}" in
    test) run_tests ;;
    *) echo "usage: $0 test" >&2; exit 2 ;;
esac
