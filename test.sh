# The job's one test: the program logs in to nc on the query port.
timeout 60 nc -l 10011 > server.log &
sleep 1
out=$(echo | script -qec "dotnet run 127.0.0.1" /dev/null)
echo "$out"; cat server.log
grep -q True <<< "$out" && grep -q 'login serveradmin PASSWORD_PLACEHOLDER' server.log && echo "1 passed, 0 failed"
