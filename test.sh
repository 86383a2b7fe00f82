#!/bin/bash
dotnet build src && dotnet build stubs || exit 1
exec 3< <(mono stubs/bin/Debug/net48/Service.exe)
read -u 3
out=$(echo | mono src/bin/Debug/net48/Client.exe 2>&1)
kill $!
echo "$out"
failed=0
for line in 'x-y=115' 'x+y=3 when x=1,y=2' 'x-y=99'; do
    grep -qxF "$line" <<<"$out" || ((++failed))
done
echo "$((3 - failed)) passed, $failed failed"
((failed == 0))
