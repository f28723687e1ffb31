#!/usr/bin/env bash
# Installs and starts vsftpd on 127.0.0.1:2121 for the FTP tests (user ftptest / ftptest, home writable).
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
command -v vsftpd >/dev/null 2>&1 || { apt-get update; apt-get install -y vsftpd; }
id ftptest >/dev/null 2>&1 || useradd -m -s /bin/bash ftptest
echo 'ftptest:ftptest' | chpasswd
mkdir -p /var/run/vsftpd/empty
(exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && exit 0   # already running
# vsftpd wants its configuration owned by root, so a copy is started.
install -o root -g root -m 0644 "$(dirname "$0")/vsftpd.conf" /etc/vsftpd-test.conf
vsftpd /etc/vsftpd-test.conf
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && exit 0; sleep 0.1; done
echo "vsftpd did not start" >&2; exit 1
