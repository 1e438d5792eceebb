#!/usr/bin/env bash
# Serves both apps on 127.0.0.1:$PORT (8080 by default) until stopped: nginx in front of fastcgi-mono-server4
set -e
cd "$(dirname "$0")"
app=$PWD/src/NorthWindSampleApp
mkdir -p $app/App_Data
[ -f $app/App_Data/Northwind.db ] || sqlite3 $app/App_Data/Northwind.db < src/NorthWindLINQSampleAppDataService/Northwind.sql
run=$(mktemp -d)
sed -e "s|@PORT@|${PORT:-8080}|" -e "s|@RUN@|$run|" nginx.conf > $run/nginx.conf
trap 'kill $(jobs -p) 2>/dev/null; rm -rf $run' EXIT
trap exit INT TERM
fastcgi-mono-server4 --applications=/:$app,/NorthWindLINQSampleApp:$PWD/src/NorthWindLINQSampleApp --socket=unix --filename=$run/fcgi.sock &
nginx -p $run -c nginx.conf -e stderr -g 'daemon off;' &
wait -n
