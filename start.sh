#!/bin/bash
cd "$(dirname "$0")"
nginx -c "$PWD/nginx.conf" -g 'daemon off;' &
cd src && exec fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:.
