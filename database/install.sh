#!/bin/sh
# Makes the local database and its demo copy in /Program Files/PocketInventory from
# PocketInventory.sql, with this machine's name as the device ID, and puts the department setup
# (DefaultSetupInfo.xml) beside them. It also makes the store database stand-in, store.db, from
# PocketInventory.sql and store.sql, and the dbconfig.pca that points the synchronization at it
# through this machine (the StoreServer stand-in on port 1433). Existing files are kept.
set -e
dir="/Program Files/PocketInventory"
device=$(hostname -s | cut -c1-20)
mkdir -p "$dir"
# The code names the folder in two spellings as well; on this file system the second is a link.
[ -e "/Program Files/pocketinventory" ] || ln -s PocketInventory "/Program Files/pocketinventory"
for file in PocketInventory.sdf PocketInventory.demo.sdf; do
  if [ ! -f "$dir/$file" ]; then
    sed "s/@DEVICE@/$device/g" "$(dirname "$0")/PocketInventory.sql" | sqlite3 "$dir/$file"
  fi
done
[ -f "$dir/DefaultSetupInfo.xml" ] || cp "$(dirname "$0")/DefaultSetupInfo.xml" "$dir/"
store="$dir/store.db"
if [ ! -f "$store" ]; then
  { sed "s/@DEVICE@/$device/g" "$(dirname "$0")/PocketInventory.sql"; cat "$(dirname "$0")/store.sql"; } | sqlite3 "$store"
fi
[ -f "$dir/dbconfig.pca" ] || printf 'ServerName=localhost\nServerPort=1433\nDatabaseName=%s\nUserName=MobileUser\nPassword=password\nUseWindowsAuthentication=False\n' "$store" > "$dir/dbconfig.pca"
