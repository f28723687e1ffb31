#!/usr/bin/env bash
# Installs and starts OpenLDAP's slapd on 127.0.0.1:3890 for the SSO.AD tests: base dc=norrator,dc=test,
# service account cn=service,dc=norrator,dc=test / service, and user anna (sAMAccountName anna, password anna)
# with the attributes SSO.AD reads. sAMAccountName and objectCategory are Active Directory's: a small schema adds them.
# Like Active Directory, it answers no anonymous operation (require authc).
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
if ! command -v slapd >/dev/null 2>&1 && [ ! -x /usr/sbin/slapd ]; then
  # No Debian database: this script writes its own configuration.
  echo 'slapd slapd/no_configuration boolean true' | debconf-set-selections
  apt-get update; apt-get install -y slapd ldap-utils
fi
(exec 3<>/dev/tcp/127.0.0.1/3890) 2>/dev/null && exit 0   # already running
dir=/var/lib/ldap-test
rm -rf "$dir"; mkdir -p "$dir/db"
cat > "$dir/ad.schema" <<'SCHEMA'
attributetype ( 1.2.840.113556.1.4.221 NAME 'sAMAccountName'
  EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch
  SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.2.370 NAME 'objectCategory'
  EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.2.102 NAME 'memberOf'
  EQUALITY distinguishedNameMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.12 )
objectclass ( 1.3.6.1.4.1.99999.1.1 NAME 'adUser' SUP top AUXILIARY
  MAY ( sAMAccountName $ objectCategory $ memberOf $ homeDirectory ) )
SCHEMA
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include /etc/ldap/schema/nis.schema
include $dir/ad.schema
pidfile $dir/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "dc=norrator,dc=test"
rootdn "cn=service,dc=norrator,dc=test"
rootpw service
directory $dir/db
require authc
access to * by * read
CONF
cat > "$dir/data.ldif" <<'LDIF'
dn: dc=norrator,dc=test
objectClass: dcObject
objectClass: organization
dc: norrator
o: norrator

dn: ou=people,dc=norrator,dc=test
objectClass: organizationalUnit
ou: people

dn: cn=Anna Berg,ou=people,dc=norrator,dc=test
objectClass: inetOrgPerson
objectClass: adUser
cn: Anna Berg
givenName: Anna
sn: Berg
mail: anna@norrator.test
sAMAccountName: anna
objectCategory: user
homeDirectory: /home/anna
memberOf: cn=sales,ou=people,dc=norrator,dc=test
userPassword: anna
LDIF
slapadd -f "$dir/slapd.conf" -l "$dir/data.ldif"
/usr/sbin/slapd -f "$dir/slapd.conf" -h ldap://127.0.0.1:3890/
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/3890) 2>/dev/null && exit 0; sleep 0.1; done
echo "slapd did not start" >&2; exit 1
