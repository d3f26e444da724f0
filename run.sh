#!/usr/bin/env bash
# bash run.sh test   builds the program and runs its tests
# bash run.sh start  builds and starts the program
# Both first start, on this machine only, what the login window logs in to, and stop it at the
# end: MariaDB as the MySQL server (port 3306 says it is 5.7, port 3308 that it is 10.11, port
# 3307 that it is 4.1, for the old-server path), the MS SQL Server stand-in of stubs/ on port
# 1433, and an Xvfb display when there is none. The Windows identity is the one in
# stubs/ntlm-users, through Debian's gss-ntlmssp.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
export NTLM_USER_FILE="$PWD/stubs/ntlm-users"
state=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait; rm -rf "$state"' EXIT

wait_for_port() {
  for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return
    sleep 0.2
  done
  echo "nothing answers on port $1" >&2
  exit 1
}

# MariaDB with its own data and temporary folders, on loopback, reporting the given version,
# with the MySQL login of the README.
mariadb_start() {
  mkdir "$state/$1.tmp"
  mariadb-install-db --no-defaults --user=root --datadir="$state/$1" --tmpdir="$state/$1.tmp" --skip-test-db >/dev/null
  mariadbd --no-defaults --user=root --datadir="$state/$1" --tmpdir="$state/$1.tmp" --socket="$state/$1.sock" \
    --port="$1" --bind-address=127.0.0.1 --skip-name-resolve --version="$2" --init-file="$state/users.sql" \
    --log-error="$state/$1.log" 2>/dev/null &
  pids+=($!)
}

printf "CREATE USER IF NOT EXISTS 'converter'@'%%' IDENTIFIED BY 'my''pass';\n" > "$state/users.sql"
mariadb_start 3306 5.7.99-log
mariadb_start 3307 4.1.22-log
mariadb_start 3308 10.11.6-MariaDB
python3 stubs/mssql_stand_in.py --login "sa:ms'pass" --windows "WORKGROUP\\converter:win'pass" &
pids+=($!)
if [ -z "$DISPLAY" ]; then
  Xvfb :97 -screen 0 1024x768x24 -nolisten tcp &
  pids+=($!)
  export DISPLAY=:97
fi
for port in 3306 3307 3308 1433; do wait_for_port $port; done

case "$1" in
  test) dotnet test tests/MySqlToMsSql.Tests.csproj "${@:2}" ;;
  start) dotnet build MySqlToMsSql/MySqlToMsSql.csproj && mono MySqlToMsSql/bin/Debug/net48/MySqlToMsSql.exe ;;
  *) echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
