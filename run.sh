#!/bin/bash
# Starts the site on http://127.0.0.1:8080/ with a fresh database: the SQL Server stand-in,
# fastcgi-mono-server4 and nginx. With a command (make test), runs it against the site and
# stops everything after; without one, keeps running until Ctrl-C.
cd "$(dirname "$0")"
mkdir -p build
pids=()
stop() { kill "${pids[@]}" 2>/dev/null; wait "${pids[@]}" 2>/dev/null; }
trap stop EXIT
trap 'exit 130' INT TERM

mono build/SqlServer.exe --init build/person.db person/App_Data/schema.sql || exit 1
mono build/SqlServer.exe 14330 build/person.db > build/sqlserver.log 2>&1 & pids+=($!)
fastcgi-mono-server4 /applications=/:"$PWD/person/" /socket=tcp:127.0.0.1:9000 > build/fastcgi.log 2>&1 & pids+=($!)
nginx -p "$PWD/" -c nginx.conf & pids+=($!)

for port in 14330 9000 8080; do
	for i in $(seq 60); do
		(exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
		sleep 1
	done
done
echo "site: http://127.0.0.1:8080/index.aspx"
if [ $# -gt 0 ]; then
	"$@"
	exit $?
fi
wait
