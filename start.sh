#!/usr/bin/env bash
# Starts commHelp as a calling tool does: ./start.sh <caller> [search term]
# Lays out the callers' install folders under work/ (git-ignored), each help\ a fresh copy of
# help/, and runs the exe there: with MONO_IOMAP=all, C:\KIPONET\... opens work/C:/KIPONET/...
# The browser engine is the stand-in in stubs/mono-webkit.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q stubs/mono-webkit/mono-webkit.csproj
dotnet build -nologo -v q src/commHelp.csproj
for folder in C:/KIPONET/NEW_VIEWFILE C:/KIPONET/NKEditor/Help C:/Syveto/JukeBox/evbeTor/Program C:/KIPONET/KOPATENTIN3.0; do
    mkdir -p "work/$folder"
    rm -rf "work/$folder/help"
    cp -r help "work/$folder/help"
done
cd work
MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit MONO_PATH=../stubs/mono-webkit/bin/Debug/net48 \
    exec mono ../src/bin/Debug/net48/commHelp.exe "$@"
