#!/usr/bin/env bash
# One entry point for building, testing and starting the parts (see README.md).
#   ./run.sh test               build everything and run the tests
#   ./run.sh launcher [N]       the launcher against a stand-in CAD installation of N products (0, 1, 2)
#   ./run.sh host [SESSION]     the add-in inside the CAD host stand-in, reading a session file (or stdin)
#   ./run.sh notices [demo|ce]  the notice program against the licence and notice service stand-in
set -euo pipefail
root=$(cd "$(dirname "$0")"; pwd)
cd "$root"
bin="$root/002_SOLRERO/bin"

need_tools() {
  if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
  fi
}

build() {
  need_tools
  dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
}

export MONO_IOMAP=all
# Windows run in a virtual display unless one is there.
gui() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }

# The stand-in servers of one run folder: the licence and notice service (127.0.0.1:8731), and the
# mail, elevation and upscaling services (stubs/Services), whose environment is exported here; and
# the browser stand-in (stubs/Browser) on PATH, recording the addresses it is given in browser.log.
services() {
  run="$1"
  mkdir -p "$run/registry"
  # The machine description that Windows keeps in HKLM, read by the add-in's system information.
  cpu="$run/registry/LocalMachine/hardware/description/system/centralprocessor/0"
  mkdir -p "$cpu"
  printf '<values>\n<value name="ProcessorNameString"\ntype="string">%s</value>\n</values>' \
    "$(sed -n 's/^model name\s*: //p' /proc/cpuinfo | head -1)" > "$cpu/values.xml"
  export MONO_REGISTRY_PATH="$run/registry"
  mono "$bin/LicenseServer.exe" 8731 > "$run/licence.log" 2>&1 &
  echo $! > "$run/licence.pid"
  trap 'kill $(cat "$run/licence.pid") 2>/dev/null; "$root/stubs/Services/start.sh" stop "$run"' EXIT
  for v in $("$root/stubs/Services/start.sh" "$run"); do export "$v"; done
  export PATH="$root/stubs/Browser:$PATH" BROWSER_LOG="$run/browser.log"
}

case "${1:-test}" in
  test)
    build
    run=$(mktemp -d)
    mkdir -p "$run/home"
    services "$run"
    runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    cd tests/bin
    HOME="$run/home" RUN_DIR="$run" xvfb-run -a -s "-screen 0 1280x1024x24" \
      mono "$runner" tests.dll -parallel none -noappdomain
    ;;
  launcher)
    build
    run="$root/run/launcher"
    stubs/CadInstall/seed.sh "$run" "${2:-2}"
    HOME="$run/home" MONO_REGISTRY_PATH="$run/registry" CADHOST="$bin/CadHost.exe" gui mono 003_CADEARTHEX/bin/Debug/CADEARTHEX.exe
    echo "started with:"; cat "$run"/cad/*/acad.log 2>/dev/null || echo "(nothing started)"
    ;;
  host)
    build
    services "$root/run/host"
    gui mono "$bin/CadHost.exe" ${2:+"$(cd "$(dirname "$2")"; pwd)/$(basename "$2")"}
    ;;
  notices)
    build
    services "$root/run/notices"
    gui mono "$bin/CEMessages.exe" ${2:-ce}
    ;;
  *) sed -n '2,6p' "$0"; exit 2 ;;
esac
