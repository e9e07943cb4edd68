#!/usr/bin/env bash
# One entry point for building, testing and starting the parts (see README.md).
#   ./run.sh test            build everything and run the tests
#   ./run.sh launcher [N]    start the launcher against a stand-in CAD installation of N products (0, 1, 2)
set -euo pipefail
root=$(cd "$(dirname "$0")"; pwd)
cd "$root"

need_tools() {
  if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
  fi
}

build() {
  dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
}

export MONO_IOMAP=all
# Windows run in a virtual display unless one is there.
gui() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1024x768x24" "$@"; fi; }

case "${1:-test}" in
  test)
    need_tools
    build
    run=$(mktemp -d)
    mkdir -p "$run/home" "$run/registry"
    runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    cd tests/bin
    HOME="$run/home" MONO_REGISTRY_PATH="$run/registry" xvfb-run -a mono "$runner" tests.dll -parallel none
    ;;
  launcher)
    need_tools
    build
    run="$root/run/launcher"
    stubs/CadInstall/seed.sh "$run" "${2:-2}"
    HOME="$run/home" MONO_REGISTRY_PATH="$run/registry" gui mono 003_CADEARTHEX/bin/Debug/CADEARTHEX.exe
    echo "started with:"; cat "$run"/cad/*/acad.log 2>/dev/null || echo "(nothing started)"
    ;;
  *) sed -n '2,5p' "$0"; exit 2 ;;
esac
