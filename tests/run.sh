#!/usr/bin/env bash
# Builds ElvoVan and runs it as a user would, one process per case, in a temporary folder.
app=src/PoE-ElvoVan/ElvoVan
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
dotnet build "$app" -o "$tmp/bin" -nologo -v q || exit 1
cp -r "$app/data" "$tmp/"
passed=0 failed=0

check() { # section, threshold, expected BaseType line
    (cd "$tmp" && dotnet bin/ElvoVan.dll "$1" Standard "$2" 0 0)
    if grep -qxF "$3" "$tmp/gen/$1.filter"; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1)); echo "FAIL: $1 $2: wanted '$3', got:"; grep BaseType "$tmp/gen/$1.filter"
    fi
}

check Uniques 10 '    BaseType "Infernal Sword" "Vaal Rapier"'
check None 1000 '    BaseType ""'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
