#!/usr/bin/env bash
# Starts JibaiUpd.exe as a user would, with its stand-ins (README.md): builds when needed, starts
# the SQL Server stand-in on 127.0.0.1 (data in run/data) unless it is running, lays out the main
# program's install folder in run/install (an empty placeholder of the program file TalsarelCheck
# looks for, and ini/Talsarel.ini pointing at the stand-in), then runs the program in that folder
# on the current display. Arguments go on to the program (-Q: quiet mode).
set -eu
cd "$(dirname "$0")"
port=${JIBAIUPD_PORT:-14330}
pass=${JIBAIUPD_PASS:-stand-in}
dotnet build JibaiUpd.sln -nologo -v q > run.build.log || { cat run.build.log; exit 1; }
rm -f run.build.log
stubs/SqlServer/serve "$port" run/data "$pass" > /dev/null
mkdir -p run/install/ini
touch run/install/BELLERO.Service.exe
ini=run/install/ini/Talsarel.ini
[ -f "$ini" ] || printf '[SERVER]\nSQL=\nPASS=\n' > "$ini"
sed -i "s/^SQL=.*/SQL=127.0.0.1,$port/; s/^PASS=.*/PASS=$pass/" "$ini"
cd run/install
exec mono ../../bin/Debug/net48/JibaiUpd.exe "$@"
