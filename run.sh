#!/usr/bin/env bash
# ./run.sh test  builds the program and runs every test.
# ./run.sh start builds the program and starts it.
# Both install what the machine lacks (Debian packages) and start what the program needs:
# an X display (a new Xvfb unless DISPLAY is set) and CUPS with the cups-pdf queue "PDF" as the
# default printer, so that a printed cheque or report lands as a PDF under $HOME/PDF.
set -euo pipefail
cd "$(dirname "$0")"

packages=(mono-complete xvfb xauth cups cups-bsd printer-driver-cups-pdf fonts-liberation poppler-utils)
missing=()
for p in "${packages[@]}"; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi

# Without a display, run under a new Xvfb on a free display number.
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a -s "-screen 0 1400x900x24")

pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

# The code joins paths with backslashes; Mono maps them for managed file calls.
export MONO_IOMAP=all

case "${1:-test}" in
    test)
        "${display[@]}" dotnet test tests/ChequePrintingSoftware.Tests.csproj --blame-hang-timeout 10m --blame-hang-dump-type none
        ;;
    start)
        dotnet build src/ChequePrintingSoftware.csproj
        exec "${display[@]}" mono src/bin/Debug/net48/ChequePrintingSoftware.exe
        ;;
    *)
        echo "usage: ./run.sh test|start" >&2
        exit 2
        ;;
esac
