#!/usr/bin/env bash
# Builds the program, then runs it as a user would, in a temporary folder.
cd "$(dirname "$0")"; project=$PWD/src/NumberFileGanerator; folder=$(mktemp -d); passed=0 failed=0
dotnet build "$project" -v q -nologo >/dev/null || exit 1
run() { (cd "$folder" && dotnet run --no-build --project "$project" -- "$@"); }
# check FILE N: lines `1` and N, then N 32-bit integers separated by single spaces
check() { awk -v n="$2" 'NR==1&&$0!="1"||NR==2&&$0!=n||NR==3&&!/^-?[0-9]+( -?[0-9]+)*$/{bad=1}
  NR==3{for(i=1;i<=NF;i++)if($i<-2^31||$i>=2^31)bad=1;count=NF} END{exit bad||NR!=3||count!=n}' "$1"; }
job() { output=$(run 5 n.txt) && [[ $output == *"Generating 5 to file n.txt..."*Done* ]] && check "$folder/n.txt" 5; }
defaults() { run >/dev/null && check "$folder/input.txt" 1000; }
for name in job defaults; do if $name; then ((passed++)); else echo "FAIL: $name"; ((failed++)); fi; done
rm -rf "$folder"; echo "$passed passed, $failed failed"; ((failed == 0))
