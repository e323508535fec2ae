#!/bin/sh
# Lays out a stand-in install of the instrument I/O libraries in <root> (tools, placeholder
# manuals, a programming-samples folder, the simulated hardware file, the host's state files) and
# writes the registry values that point the program at it. Re-running it resets the stand-in's
# state; an existing <root>/hardware.txt is kept unless --new-hardware is given.
# Usage: setup-standin.sh <root> [--new-hardware]      Prints <root> (absolute).
set -e
if [ -z "$1" ]; then
	echo "usage: $0 <root> [--new-hardware]" >&2
	exit 2
fi
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1"
root=$(cd "$1" && pwd)
cd "$root"
mkdir -p bin path manuals samples state vxipnp ivi
# The host's program lock (state/ace.lock) is open to every user, as the host's is.
chmod 1777 state

# Tools: the I/O libraries' programs in bin, the system programs on PATH (add <root>/path to PATH).
for tool in IoControl InteractiveIO VisaAssistant ViFind32 LanServer EventViewer; do
	cp "$here/$tool.exe" bin/ && chmod +x "bin/$tool.exe"
done
for tool in hh IExplore explorer; do
	cp "$here/$tool.exe" path/ && chmod +x "path/$tool.exe"
done

# Driver files: the gpib32 in use is the maker's own; no original, nothing disabled.
printf 'Agilent Technologies\n' > bin/gpib32.dll
rm -f bin/gpib32.orig bin/gpib32.dl_
printf 'Placeholder for the VISA library.\n' > bin/visa32.dll

# Manuals named by the program's IoPaths.
for manual in GettingStartedGuide.pdf ConnectivityGuide.pdf LXIEventTimingGuide.pdf SiclGuide.pdf \
	VisaGuide.pdf 82350Guide.pdf 82351Guide.pdf 82357Guide.pdf E5805Guide.pdf E5810Guide.pdf \
	E5813Guide.pdf 488Help.chm ConnectivityHelp.chm SiclHelp.chm VisaHelp.chm VisaComHelp.chm \
	InteractiveIOHelp.chm InteractiveLXIHelp.chm IOMonitorHelp.chm LXICAPIHelp.chm \
	LXIManagerHelp.chm TroubleshootingHelp.chm Readme.htm; do
	printf 'Placeholder manual: %s\n' "$manual" > "manuals/$manual"
done
printf 'Placeholder programming samples of the I/O libraries stand-in.\n' > samples/readme.txt

if [ ! -f hardware.txt ] || [ "$2" = "--new-hardware" ]; then
	cat > hardware.txt <<'HW'
# Simulated instrument hardware of the I/O libraries stand-in, read again at every discovery.
# <KIND> <VISANAME>                                   an interface is present
# <KIND> <VISANAME> <ADDRESS> <identification text>   an instrument answers on it
# KIND is GPIB, USB, TCPIP, ASRL or VXI; ADDRESS is the GPIB primary address, the USB resource
# id, the TCPIP host name, "-" on ASRL, the VXI logical address.
GPIB GPIB0
GPIB GPIB0 5 EXAMPLE CO,DMM-100,SN1001,1.0
GPIB GPIB0 22 EXAMPLE CO,PSU-20,SN1002,2.1
USB USB0
USB USB0 0x1234::0x0001::SN2001 EXAMPLE CO,SCOPE-4,SN2001,1.3
TCPIP TCPIP0
TCPIP TCPIP0 lab-siggen1 EXAMPLE CO,SIGGEN-6,SN3001,4.0
ASRL ASRL1
HW
fi

# Host state (see stubs/IoLibraries): reset to a fresh install. state/ace.lock is left alone.
rm -f state/reboot.required state/iocontrol.running state/lanserver.running state/lanserver.started \
	state/lanserver.stopped state/router.error state/rename.fail state/visaoptions
printf 'OperatingAsSecondaryInstallAsPrimary\n' > state/visa.status
printf '15.0.0\n' > state/version
printf '0\n' > state/gpib32.status
printf 'True\n' > state/agilent488.enabled

# Registry values that the program reads (bin/SetRegistry.exe is kept for the IO Control stand-in).
mcs -nologo -out:bin/SetRegistry.exe "$here/SetRegistry.cs"
io='SOFTWARE\Agilent\IO Libraries\CurrentVersion'
mono bin/SetRegistry.exe \
	"$io" BaseDir "$root" \
	"$io" RmDialogHidden 0 \
	"$io" IoControlHidden 0 \
	'SOFTWARE\Adobe\Acrobat Reader' '' '' \
	'SOFTWARE\VXIPNP_Alliance\VXIPNP\CurrentVersion' VXIPNPPATH "$root/vxipnp" \
	'SOFTWARE\IVI' IviStandardRootDir "$root/ivi" \
	'SOFTWARE\Agilent\IO Libraries Suite\CurrentVersion' CurrentVersion 15.0.0

echo "$root"
