#!/usr/bin/env bash
# Starts BraroVo here: builds it, creates the database from the schema where it is missing, starts
# the printer and PLC stand-ins (stubs/ThietBiGia) on 127.0.0.1 and runs the program with Mono.
# The stand-ins stop when the program exits. Lines typed in this terminal go to the stand-ins
# (F|id|flag|text adds a printer fault, W|id|flag|text a warning).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build BraroVo.sln -nologo -v q
out=src/BraroVo/bin/Debug/net48
[ -f "$out/DuLieuMayIn.accdb" ] || sqlite3 "$out/DuLieuMayIn.accdb" < src/BraroVo/Database/DuLieuMayIn.sql
mono stubs/ThietBiGia/bin/Debug/net48/ThietBiGia.exe "$@" <&0 &
trap 'kill $!' EXIT
sleep 1
cd "$out" && mono BraroVo.exe
