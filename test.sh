#!/usr/bin/env bash
# Builds the program, then runs it as a user would, in a temporary folder.
cd "$(dirname "$0")"; p=$PWD/src/NumberFileGanerator; t=$(mktemp -d); pass=0 fail=0
dotnet build "$p" -v q -nologo >/dev/null || exit 1
run() { (cd "$t" && dotnet run --no-build --project "$p" -- "$@"); }
# check FILE N: lines `1` and N, then N 32-bit integers separated by single spaces
check() { awk -v n="$2" 'NR==1&&$0!="1"||NR==2&&$0!=n||NR==3&&!/^-?[0-9]+( -?[0-9]+)*$/{b=1}
  NR==3{for(i=1;i<=NF;i++)if($i<-2^31||$i>=2^31)b=1;c=NF} END{exit b||NR!=3||c!=n}' "$1"; }
job() { o=$(run 5 n.txt) && [[ $o == *"Generating 5 to file n.txt..."*Done* ]] && check "$t/n.txt" 5; }
defaults() { run >/dev/null && check "$t/input.txt" 1000; }
for c in job defaults; do if $c; then ((pass++)); else echo "FAIL: $c"; ((fail++)); fi; done
rm -rf "$t"; echo "$pass passed, $fail failed"; ((fail == 0))
