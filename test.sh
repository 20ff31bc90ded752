#!/usr/bin/env bash
# Builds everything and runs all tests under Mono, with the environment the runs use.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all PROCESSOR_ARCHITECTURE=AMD64
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$(mktemp -d)}"
export SERVICE_MANAGER_DIR="${SERVICE_MANAGER_DIR:-$(mktemp -d)}"
export PATH="$PWD/stubs/bin:$PATH"
dotnet build Security.sln
xvfb-run -a dotnet test Security.sln --no-build "$@"
