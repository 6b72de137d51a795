#!/bin/sh
# The job's test: types numbers at Program's prompt and checks its answers.
dotnet build -nologo -v q || exit 1
pass=0 fail=0
check() {
  out=$(echo "$1" | dotnet run --no-build)
  case "$out" in *"The number you enter is : $2
$3") pass=$((pass+1)) ;; *) fail=$((fail+1)); echo "FAIL $1: $out" ;; esac
}
check 7 7 "7 is prime number"
check 8 8 "The number is not prime number"
check abc 0 "The number is not prime number"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
