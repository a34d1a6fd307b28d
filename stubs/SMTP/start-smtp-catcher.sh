#!/usr/bin/env bash
# A local SMTP catcher for the mails of the server (e.g. the e-mail link of the two-factor login): Debian's
# python3-aiosmtpd (apt-get install python3-aiosmtpd) on 127.0.0.1 writes each mail it receives to the log
# instead of delivering it. Point the server's settings MailSmtpHost/MailSmtpPort at it.
# usage: start-smtp-catcher.sh [port] [log]      (defaults: 2525 /tmp/bradefen-smtp.log)
PORT=${1:-2525}; LOG=${2:-/tmp/bradefen-smtp.log}
nohup /usr/bin/python3 -u -m aiosmtpd -n -l "127.0.0.1:$PORT" -c aiosmtpd.handlers.Debugging stdout > "$LOG" 2>&1 &
echo $! > "$LOG.pid"
