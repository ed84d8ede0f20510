#!/bin/sh
# Starts the program under Mono. On first use it builds it and installs its data files, encrypted
# by the program's own Crypto, into its data folder. Runs on Xvfb when no display is set.
set -e
cd "$(dirname "$0")"
exe=src/bin/Release/net48/Marees.exe
[ -f "$exe" ] || dotnet build -c Release src/Marees.csproj
# Application.LocalUserAppDataPath under Mono: <local data>/<Company>/<Product>/<Version>.
data="${XDG_DATA_HOME:-$HOME/.local/share}/Marees/Marees/6.2.0/data"
if [ ! -f "$data/pays.cpt" ]; then
  mkdir -p "$data"
  csharp -r:"$exe" -e "foreach (string f in System.IO.Directory.GetFiles(\"src/data\"))
    Marées.Crypto.EncryptFile(f, \"$data/\" + System.IO.Path.GetFileNameWithoutExtension(f) + \".cpt\");"
fi
export MONO_IOMAP=all LANG=fr_FR.UTF-8
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
exec mono "$exe"
