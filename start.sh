#!/usr/bin/env bash
# Builds FenroTra, starts the SQL Server stand-in (creating data/fenrotra.db from db/schema.sql and
# db/example.sql on the first run), runs the program, and stops the stand-in when it ends.
# With --example first, it runs examples/DocumentTask with the arguments that follow instead.
set -e
cd "$(dirname "$0")"
dotnet build FenroTra.sln -v q -nologo > /dev/null
mkdir -p data
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe 14330 data/fenrotra.db db/schema.sql db/example.sql > data/server.log &
server=$!
trap 'kill $server' EXIT
until grep -q ready data/server.log; do kill -0 $server; sleep 0.2; done
program=src/bin/Debug/net48/FenroTra.exe
if [ "${1:-}" = "--example" ]; then
  shift
  program=examples/DocumentTask/bin/Debug/net48/DocumentTask.exe
fi
mono "$program" "$@"
