#!/usr/bin/env bash
# Stand-in (README, "Stand-ins"): makes a PostgreSQL 15 database that the server starts on in place of SQL Server.
# Starts the local cluster if it is down, creates the role (or sets its password) and re-creates the database, then runs the tool beside this
# script: the schema from the program's mappings, every update script recorded as done, one user to log in with, an administrator,
# and the standard company with its number groups.
#   usage: create-database.sh <database> <role> <role password> <login user> <login password>
set -euo pipefail
if [ $# -ne 5 ]; then
  echo "usage: $0 <database> <role> <role password> <login user> <login password>" >&2
  exit 2
fi
database=$1 role=$2 password=$3
here=$(cd "$(dirname "$0")" && pwd)

pg_lsclusters -h | grep -q '^15 *main .*online' || pg_ctlcluster 15 main start

psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
psql_admin -v db="$database" -v role="$role" -v password="$password" <<'SQL'
SET client_min_messages = warning;
DROP DATABASE IF EXISTS :"db" WITH (FORCE);
SELECT format('CREATE ROLE %I', :'role') WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = :'role') \gexec
ALTER ROLE :"role" LOGIN PASSWORD :'password';
CREATE DATABASE :"db" OWNER :"role";
ALTER DATABASE :"db" SET search_path = dbo, public;
SQL

tool="$here/CreateDatabase/Bradefen.PostgreSQL.CreateDatabase.csproj"
dotnet build -nologo -v q -clp:"ErrorsOnly;NoSummary" "$tool"
dotnet run --no-build --project "$tool" -- localhost "$database" "$role" "$password" "$4" "$5"
