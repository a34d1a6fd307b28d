#!/usr/bin/env bash
# The RADIUS server of the two-factor login (TwoFactorAuthType RadiusServer, settings RadiusServer*): Debian's
# freeradius (apt-get install freeradius freeradius-utils) with a copy of its configuration, one client 127.0.0.1
# with the shared secret and one user, answering on 127.0.0.1. Re-creates the copy each run.
# usage: start-freeradius.sh [port] [secret] [user] [password] [dir]   (defaults: 18120 bradefen anna anna123 /tmp/bradefen-radius)
set -e
PORT=${1:-18120}; SECRET=${2:-bradefen}; USER=${3:-anna}; PASSWORD=${4:-anna123}; DIR=${5:-/tmp/bradefen-radius}
[ -f "$DIR/radiusd.pid" ] && kill "$(cat "$DIR/radiusd.pid")" 2>/dev/null && sleep 1
rm -rf "$DIR"; cp -rL /etc/freeradius/3.0 "$DIR"
rm -f "$DIR"/sites-enabled/* "$DIR"/mods-enabled/eap
cat > "$DIR/sites-enabled/bradefen" <<CONF
server bradefen {
	listen {
		type = auth
		ipaddr = 127.0.0.1
		port = $PORT
	}
	authorize {
		files
		pap
	}
	authenticate {
		Auth-Type PAP {
			pap
		}
	}
}
CONF
cat > "$DIR/clients.conf" <<CONF
client localhost {
	ipaddr = 127.0.0.1
	secret = $SECRET
}
CONF
echo "$USER Cleartext-Password := \"$PASSWORD\"" > "$DIR/mods-config/files/authorize"
sed -i "s|^pidfile = .*|pidfile = $DIR/radiusd.pid|; s|^\(\s*\)auth = no|\1auth = yes|; s|^\(\s*\)user = freerad|\1user = root|; s|^\(\s*\)group = freerad|\1group = root|" "$DIR/radiusd.conf"
freeradius -d "$DIR" -l "$DIR/radius.log"
sleep 1
radtest "$USER" "$PASSWORD" "127.0.0.1:$PORT" 0 "$SECRET" | tail -1
