#!/bin/sh
# Seeds a stand-in CAD installation for the launcher into Mono's registry, kept in a folder of the
# run's own (never the machine's): usage  seed.sh RUN_DIR COUNT   (COUNT = 0, 1 or 2 products).
# It writes RUN_DIR/home/.mono/registry/CurrentUser (HKCU profile keys with General\ACAD and
# Variables) and RUN_DIR/registry/LocalMachine (HKLM product keys with AcadLocation), and puts the
# stand-in acad.exe in each install folder. Start the launcher with HOME=RUN_DIR/home and
# MONO_REGISTRY_PATH=RUN_DIR/registry. Mono keeps one folder a key, named in lower case.
set -e
run=$(cd "$1" 2>/dev/null || mkdir -p "$1"; cd "$1"; pwd)
count=${2:-2}
here=$(cd "$(dirname "$0")"; pwd)
rm -rf "$run/home" "$run/registry" "$run/cad"
mkdir -p "$run/home/.mono/registry/CurrentUser" "$run/registry/LocalMachine"

value() { # folder name text
  mkdir -p "$1"
  printf '<values>\n<value name="%s"\ntype="string">%s</value>\n</values>' "$2" "$3" > "$1/values.xml"
}

product() { # release key install-folder-name
  inst="$run/cad/$3"
  mkdir -p "$inst"
  cp "$here/acad.exe" "$inst/acad.exe"
  value "$run/registry/LocalMachine/software/autodesk/autocad/$1/$2" AcadLocation "$inst"
  prof="$run/home/.mono/registry/CurrentUser/software/autodesk/autocad/$1/$2/profiles/<<unnamed profile>>"
  value "$prof/general" ACAD "$inst/support;$inst/fonts;"
  value "$prof/variables" TRUSTEDPATHS ""
}

[ "$count" -ge 1 ] && product r25.0 acad-8101:409 acad2025
[ "$count" -ge 2 ] && product r26.0 acad-a100:409 civil2027
exit 0
