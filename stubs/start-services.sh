#!/usr/bin/env bash
# Starts what the program needs on this machine: PostgreSQL (in place of SQL Server) and the
# stand-ins in this folder. Safe to run again: a service that already answers is left alone.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
run="${EZ_RUN_DIR:-/tmp/ezgoaltracker}"
mkdir -p "$run"

# PostgreSQL: role ezgoal/ezgoal (may create the tests' own databases), database ezgoaltracker
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
for _ in $(seq 1 30); do pg_isready -q -h localhost && break; sleep 1; done
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname='ezgoal'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"create role ezgoal login createdb password 'ezgoal'\""
su postgres -c "psql -qtAc \"select 1 from pg_database where datname='ezgoaltracker'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"create database ezgoaltracker owner ezgoal\""

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 1 60); do listening "$1" && return 0; sleep 0.5; done; echo "nothing on port $1" >&2; return 1; }

# A self-signed certificate for localhost, made once and trusted by the system store: the SMTP
# stand-in's STARTTLS and the S3 stand-in's HTTPS use it.
if [ ! -f "$run/smtp-cert.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" \
    -keyout "$run/smtp-key.pem" -out "$run/smtp-cert.pem" 2>/dev/null
fi
cp "$run/smtp-cert.pem" /usr/local/share/ca-certificates/ezgoaltracker-smtp.crt
update-ca-certificates >/dev/null 2>&1

# SMTP (EmailSettings): aiosmtpd with STARTTLS, every mail saved into the Maildir $run/maildir.
if ! listening 2525; then
  mkdir -p "$run/maildir"/{cur,new,tmp}
  nohup setsid /usr/bin/python3 -m aiosmtpd -n -l localhost:2525 \
    --tlscert "$run/smtp-cert.pem" --tlskey "$run/smtp-key.pem" \
    -c aiosmtpd.handlers.Mailbox "$run/maildir" >"$run/smtp.log" 2>&1 &
  wait_for 2525
fi

# S3-compatible object storage (ObjectStorageConnection): s3rver over HTTPS behind the aws-chunked decoder
if ! listening 4568; then
  [ -d "$here/s3/node_modules" ] || (cd "$here/s3" && npm ci --no-audit --no-fund >/dev/null)
  mkdir -p "$run/s3"
  nohup setsid node "$here/s3/s3-server.js" "$run/s3" 4568 ezgoaltracker "$run/smtp-key.pem" "$run/smtp-cert.pem" >"$run/s3.log" 2>&1 &
  wait_for 4568
fi

# Stripe API (StripeSettings:ApiBase): the billing stand-in, answering unpaid
if ! listening 12111; then
  nohup setsid node "$here/stripe-server.js" 12111 >"$run/stripe.log" 2>&1 &
  wait_for 12111
fi
