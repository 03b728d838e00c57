#!/usr/bin/env bash
# Builds the site, then serves src/ on 127.0.0.1:$PORT (default 8080) until stopped.
# nginx and fastcgi-mono-server4 stand in for IIS: nginx passes each request to the
# FastCGI server over loopback TCP, on the port after $PORT.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi=$((port + 1))
dotnet build "$root/src" -nologo -v q
run=$(mktemp -d)
chmod 755 "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
	access_log off;
	client_body_temp_path $run/body;
	fastcgi_temp_path $run/fastcgi;
	proxy_temp_path $run/proxy;
	uwsgi_temp_path $run/uwsgi;
	scgi_temp_path $run/scgi;
	server {
		listen 127.0.0.1:$port;
		root $root/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass 127.0.0.1:$fcgi;
		}
	}
}
CONF
stop() {
	trap - EXIT INT TERM
	kill $(jobs -p) 2>/dev/null || true
	wait
	rm -rf "$run"
}
trap stop EXIT INT TERM
fastcgi-mono-server4 --applications="/:$root/src" --socket="tcp:127.0.0.1:$fcgi" &
nginx -p "$run" -c "$run/nginx.conf" &
echo "http://127.0.0.1:$port/WebForm1.aspx"
wait -n
