#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, Xvfb, PostgreSQL, CUPS with a PDF printer), starts the data
# server and the printer and makes sure the login and database the program uses exist. Sourced by
# test.sh and start.sh.
set -e
export MONO_IOMAP=all
PGUSER_NAME="${PGUSER_NAME:-backoffice}"
PGUSER_PASSWORD="${PGUSER_PASSWORD:-backoffice}"

need=""
command -v mono >/dev/null 2>&1 || need="$need mono-complete"
command -v xvfb-run >/dev/null 2>&1 || need="$need xvfb"
[ -x /usr/lib/postgresql/15/bin/postgres ] || need="$need postgresql"
command -v cupsd >/dev/null 2>&1 || need="$need cups"
[ -e /usr/lib/cups/backend/cups-pdf ] || need="$need printer-driver-cups-pdf"
command -v pdftotext >/dev/null 2>&1 || need="$need poppler-utils"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

# A printer for the program's print jobs: CUPS with a PDF queue (files land in ~/PDF).
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
until lpstat -r >/dev/null 2>&1; do sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null

if ! pg_lsclusters -h 2>/dev/null | grep -q '^15 *main'; then
    pg_createcluster 15 main >/dev/null
fi
pg_lsclusters -h | grep -q '^15 *main .*online' || pg_ctlcluster 15 main start
until pg_isready -q -h 127.0.0.1 -p 5432; do sleep 0.5; done
# The main window's async queries run side by side; leave room for them beyond the default 100.
if [ "$(runuser -u postgres -- psql -tAc 'SHOW max_connections')" -lt 300 ]; then
    runuser -u postgres -- psql -qc "ALTER SYSTEM SET max_connections = 300"
    pg_ctlcluster 15 main restart
    until pg_isready -q -h 127.0.0.1 -p 5432; do sleep 0.5; done
fi

psql_admin() { PGOPTIONS="-c client_min_messages=warning" runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
if [ "$(psql_admin -tAc "SELECT 1 FROM pg_roles WHERE rolname = '$PGUSER_NAME'")" != "1" ]; then
    psql_admin -c "CREATE ROLE \"$PGUSER_NAME\" LOGIN CREATEDB PASSWORD '$PGUSER_PASSWORD'"
fi

# create_database NAME [fresh]: creates NAME and loads the schema into it (fresh: drop it first).
create_database() {
    local db="$1"
    if [ "$2" = "fresh" ]; then
        psql_admin -c "DROP DATABASE IF EXISTS \"$db\""
    fi
    if [ "$(psql_admin -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" != "1" ]; then
        psql_admin -c "CREATE DATABASE \"$db\" OWNER \"$PGUSER_NAME\""
        if [ -f src/Resources/StoreMasterPOS.sql ]; then
            PGPASSWORD="$PGUSER_PASSWORD" psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U "$PGUSER_NAME" -d "$db" \
                -f src/Resources/StoreMasterPOS.sql >/dev/null
        fi
    fi
}
