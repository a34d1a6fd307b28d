#!/usr/bin/env bash
# Stand-in for the Active Directory domain controller of the domain login (settings ActiveDirectoryUrl,
# ActiveDirectoryName): Debian's slapd (apt-get install slapd ldap-utils) on 127.0.0.1, domain
# bradefen.test (dc=bradefen,dc=test), with one user. Re-creates the directory each run.
# Also LDAPS on a second port with a self-signed certificate, whose SHA-1 thumbprint (ActiveDirectoryCertificateHash) it prints.
# usage: start-slapd.sh [port] [user] [password] [dir] [ldaps port]   (defaults: 3389 anna anna123 /tmp/bradefen-slapd 3636)
set -e
PORT=${1:-3389}; USER=${2:-anna}; PASSWORD=${3:-anna123}; DIR=${4:-/tmp/bradefen-slapd}; TLSPORT=${5:-3636}
[ -f "$DIR/slapd.pid" ] && kill "$(cat "$DIR/slapd.pid")" 2>/dev/null && sleep 1
rm -rf "$DIR"; mkdir -p "$DIR/db"
openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=localhost -keyout "$DIR/key.pem" -out "$DIR/cert.pem" 2>/dev/null
cat > "$DIR/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
modulepath /usr/lib/ldap
moduleload back_mdb
moduleload rwm
pidfile $DIR/slapd.pid
TLSCertificateFile $DIR/cert.pem
TLSCertificateKeyFile $DIR/key.pem
database mdb
suffix "dc=bradefen,dc=test"
rootdn "cn=admin,dc=bradefen,dc=test"
directory $DIR/db
CONF
slapadd -f "$DIR/slapd.conf" <<LDIF
dn: dc=bradefen,dc=test
objectClass: dcObject
objectClass: organization
o: bradefen.test
dc: bradefen

dn: cn=Users,dc=bradefen,dc=test
objectClass: organizationalRole
cn: Users

dn: cn=$USER,cn=Users,dc=bradefen,dc=test
objectClass: inetOrgPerson
cn: $USER
sn: $USER
uid: $USER
userPassword: $(slappasswd -s "$PASSWORD")
LDIF
slapd -f "$DIR/slapd.conf" -h "ldap://127.0.0.1:$PORT/ ldaps://127.0.0.1:$TLSPORT/"
openssl x509 -in "$DIR/cert.pem" -noout -fingerprint -sha1
sleep 1
ldapwhoami -x -H "ldap://127.0.0.1:$PORT/" -D "cn=$USER,cn=Users,dc=bradefen,dc=test" -w "$PASSWORD"
