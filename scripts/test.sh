#!/usr/bin/env bash
# Builds the page, starts PostgreSQL and the site with the sample data, and runs all tests.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
bash "$top/scripts/start.sh"
dotnet test "$top/tests" -nologo
