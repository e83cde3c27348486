#!/usr/bin/env bash
# Starts the Active Directory stand-in (server.js, port 389) in the background and points the domain
# names of directory.json at this machine in /etc/hosts, as ActiveD reaches them by LDAP://<domain>.
# Needs root (port 389, /etc/hosts). Stop it with: kill "$(cat /tmp/alterix-directory.pid)"
set -euo pipefail
cd "$(dirname "$0")"

[ -d node_modules/ldapjs ] || npm ci --no-audit --no-fund

missing=""
for name in $(node -e 'for (const d of require("./directory.json").domains) console.log(d.names.join("\n"))'); do
  getent hosts "$name" | grep -q '^127\.0\.0\.1[[:space:]]' || missing="$missing $name"
done
[ -z "$missing" ] || echo "127.0.0.1$missing" >> /etc/hosts

answers() { (exec 3<>/dev/tcp/127.0.0.1/389) 2>/dev/null; }
if ! answers; then
  nohup node server.js > /tmp/alterix-directory.log 2>&1 &
  echo $! > /tmp/alterix-directory.pid
  for _ in $(seq 1 50); do answers && break; sleep 0.2; done
  answers || { cat /tmp/alterix-directory.log; exit 1; }
fi
echo "Directory stand-in answers on port 389 (log: /tmp/alterix-directory.log)"
