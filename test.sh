dotnet build -o out src/GalsaZa.WebDAV.Server.Samples/Src/SetGalsaZaWebDAVServerLicense || exit 1
exe=out/SetGalsaZaWebDAVServerLicense.exe
p=0
f=0
ok()
{
    if [ $1 = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $2"; fi
}
mono $exe
[ $? = 1 ]; ok $? "no argument exits 1"
timeout 30 mono $exe status; ok $? "status exits 0"
mono $exe license & pid=$!
timeout 30 xdotool search --sync --name "GalsaZa WebDAV Server Registration" >/dev/null; ok $? "license opens the wizard"
kill $pid
echo "$p passed, $f failed"
[ $f = 0 ]
