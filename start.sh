#!/bin/bash
cd "$(dirname "$0")"
mkdir -p src/bin
cp /usr/lib/mono/4.5/System.Web.{Mvc,Razor,WebPages,WebPages.Razor}.dll src/bin/
mcs -t:library -out:src/bin/CAS_169708.dll -r:System.Web -r:System.Web.Extensions -r:src/bin/System.Web.Mvc.dll src/*.cs || exit 1
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 &
exec nginx -c $PWD/nginx.conf
