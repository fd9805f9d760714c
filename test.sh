dotnet build || exit 1
dotnet bin/Debug/net10.0/OBRALIO.Cases-UI.dll --urls http://127.0.0.1:5071 &
trap "kill $!" EXIT
passed=0 failed=0
check() {
    out=$(curl -s --retry 30 --retry-connrefused -H Content-Type:application/json -d "{\"Lib\":1,\"Dialog\":\"start\",$1}" 127.0.0.1:5071/Interface)
    [[ $out == *$2* ]] && passed=$((passed + 1)) || { failed=$((failed + 1)); echo "$1: $out"; }
}
check '"Permit":"p","Id":2,"Lang":"de"' '"Alter?","fever":"Fieber?"},"Alert":{"Code":200'
check '"Id":2,"Lang":"de"' '"Code":401'
check '"Permit":"p","Id":3,"Lang":"de"' '"Units":null,"Alert":{"Code":0'
check '"Permit":"p","Id":2,"Lang":"fr"' '"Code":500'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
