#!/usr/bin/env bash
# Builds and runs the tests, each in a test host of its own: a long run of forms under Mono and
# libgdiplus can end in a crash of the runtime that has nothing to do with the test running.
cd "$(dirname "$0")/.."
dotnet build tests/DaliSystem.Tests || exit 1
passed=0
failed=0
for test in $(dotnet test tests/DaliSystem.Tests --no-build --list-tests | grep '^    DaliSystem\.Tests\.'); do
    if dotnet test tests/DaliSystem.Tests --no-build --filter "FullyQualifiedName=$test"; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
    fi
done
echo "$passed passed, $failed failed"
[ "$passed" -gt 0 ] && [ "$failed" -eq 0 ]
