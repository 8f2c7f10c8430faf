#!/usr/bin/env bash
# Installs what is missing (Mono, MariaDB), builds every part and runs all tests.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! command -v mono >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete >/dev/null
fi
bash setup-db.sh
dotnet build ExternalIntegration.sln
dotnet test ExternalIntegration.sln --no-build
