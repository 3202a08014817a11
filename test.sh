#!/bin/bash
cd "$(dirname "$0")"
setsid ./start.sh > /tmp/security-site.log 2>&1 &
trap "kill -- -$!" EXIT
u=http://127.0.0.1:8080
passed=0 failed=0
check() {
    if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $2"; fi
}
delete() { curl -s -d "$1" $u/Home/DeleteItem; }
cars() { curl -s $u/Home/$1 | grep -o 'Audi\|BMW\|Volvo\|\[[0-9,]*]' | xargs; }
for i in $(seq 60); do curl -sf $u/ > /dev/null && break; sleep 1; done
check home "$(curl -s $u/ | grep -o Home/About)" Home/About
check delete "$(delete deletedCarIndex=1)" "[1]"
check "delete among the remaining" "$(delete 'deletedCarIndex=1&isRemoveFromList=true')" "[1,2]"
check "index past the end" "$(delete deletedCarIndex=3)" "[1,2]"
check about "$(cars About)" Audi
check contact "$(cars Contact)" "Audi BMW Volvo [1,2]"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
