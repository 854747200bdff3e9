#!/usr/bin/env bash
# bash build.sh test: builds everything and runs every test (under xvfb-run where there is no DISPLAY).
# bash build.sh run:  builds and opens the Knowledge Base Inquiry screen.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
gui() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x800x24" "$@"; fi; }
case "${1:-}" in
  test)
    dotnet build tests/KnowledgeBaseInquiry.Tests.csproj -nologo -v q
    packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
    runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    gui mono "$runner" tests/bin/Debug/net48/KnowledgeBaseInquiry.Tests.dll -parallel none
    ;;
  run)
    dotnet build src/KnowledgeBaseInquiry.csproj -nologo -v q
    gui mono src/bin/Debug/net48/KnowledgeBaseInquiry.exe
    ;;
  *)
    echo "usage: bash build.sh test|run" >&2
    exit 2
    ;;
esac
