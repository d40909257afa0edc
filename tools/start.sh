#!/bin/sh
# 建置並啟動三聯勝: 輸出目錄中沒有資料庫檔時由 db/schema.sql 建立 INVLiteDataDemo.db 與 INVLiteData.db,
# 再從放著 TripleLite.exe 與其設定檔的目錄以 Mono 執行 (沒有 $DISPLAY 時在 Xvfb 中執行)
set -e
cd "$(dirname "$0")/.."
dotnet build TripleLite.csproj -nologo -v:q
cd bin/Debug/net48
for db in INVLiteDataDemo.db INVLiteData.db; do
    [ -f "$db" ] || sqlite3 "$db" < ../../../db/schema.sql
done
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono TripleLite.exe
fi
exec mono TripleLite.exe
