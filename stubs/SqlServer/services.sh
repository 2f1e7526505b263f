#!/usr/bin/env bash
# Starts (start) or stops (stop) the services that the tests and the example use: MariaDB, holding
# eVersionDB from Database/eVersionDB.sql and stubs/SqlServer/aspnet.sql, and the SQL Server
# stand-in (stubs/SqlServer) in front of it on 127.0.0.1:$STANDIN_PORT (14330, as in Tests/App.config).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
run=${STANDIN_RUN:-/tmp/eversion-services}
port=${STANDIN_PORT:-14330}
dbport=${MARIADB_PORT:-3307}

stop() {
  for pid in "$run"/*.pid; do
    [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null || true
    rm -f "$pid"
  done
  sleep 1
}

wait_port() { # port, name
  for _ in $(seq 1 60); do
    (exec 3<>/dev/tcp/127.0.0.1/"$1") 2>/dev/null && return 0
    sleep 1
  done
  echo "$2 did not answer on 127.0.0.1:$1" >&2
  return 1
}

start() {
  stop
  if ! command -v mariadbd >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
  fi
  rm -rf "$run" && mkdir -p "$run/data"
  mariadb-install-db --user=root --datadir="$run/data" --auth-root-authentication-method=socket >"$run/install.log" 2>&1
  mariadbd --user=root --datadir="$run/data" --socket="$run/mysqld.sock" --port="$dbport" \
    --bind-address=127.0.0.1 --skip-log-bin --pid-file="$run/mariadbd.pid" >"$run/mariadb.log" 2>&1 &
  wait_port "$dbport" MariaDB
  local sql="mariadb --socket=$run/mysqld.sock -uroot"
  $sql -e "CREATE DATABASE eVersionDB CHARACTER SET utf8mb4;
           CREATE USER eversion@'127.0.0.1' IDENTIFIED BY 'eversion';
           GRANT ALL ON eVersionDB.* TO eversion@'127.0.0.1';"
  $sql eVersionDB < "$root/Database/eVersionDB.sql"
  [ ! -f "$here/aspnet.sql" ] || $sql eVersionDB < "$here/aspnet.sql"
  dotnet build "$here/SqlServerStandIn.csproj" -c Release -nologo -v q -o "$run/standin" >"$run/build.log"
  STANDIN_MARIADB="Server=127.0.0.1;Port=$dbport;User ID=eversion;Password=eversion;Database=eVersionDB;GuidFormat=Char36;AllowUserVariables=True" \
    dotnet "$run/standin/SqlServerStandIn.dll" "$port" >"$run/standin.log" 2>&1 &
  echo $! >"$run/standin.pid"
  wait_port "$port" "SQL Server stand-in"
}

"${1:-start}"
