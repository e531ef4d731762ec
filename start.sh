#!/usr/bin/env bash
# Builds the web application and starts it with what it needs: the SQL Server stand-in
# (stubs/tds_server.py, database stubs/data/MeetingSchedule.db), the SMTP stand-in
# (stubs/smtp_server.py, messages in stubs/data/mail/), Mono's ASP.NET (mono-fastcgi-server4)
# and nginx in front of it: http://127.0.0.1:8080/Service1.svc
# usage: ./start.sh               serve until Ctrl-C
#        ./start.sh COMMAND...    run COMMAND against the started service, then stop it all
set -eu
cd "$(dirname "$0")"
root=$PWD
data=$root/stubs/data
# the mail account that sendmail signs in with (its password is Web.config's SmtpPassword)
export MAIL_DIR=$data/mail SMTP_USER=scheduler@mail.example SMTP_PASSWORD=SMTP_PASSWORD
mkdir -p "$MAIL_DIR"

dotnet build -nologo -v q MeetingSchedule.Web

# the SMTP stand-in's certificate for localhost, made once for the machine and trusted by it (so by Mono)
cert=/usr/local/share/ca-certificates/meetingschedule-smtp.crt
key=/etc/ssl/private/meetingschedule-smtp.key
if [ ! -f "$key" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
        -addext subjectAltName=DNS:localhost -keyout "$key" -out "$cert" 2>/dev/null
    update-ca-certificates >/dev/null
fi

run=$(mktemp -d)
pids=()
stop() {
    kill "${pids[@]}" 2>/dev/null || true
    wait
    rm -rf "$run"
}
trap stop EXIT

/usr/bin/python3 stubs/tds_server.py "$data/MeetingSchedule.db" &
pids+=($!)
/usr/bin/python3 stubs/smtp_server.py "$MAIL_DIR" "$cert" "$key" &
pids+=($!)
fastcgi-mono-server4 --applications=/:"$root/MeetingSchedule.Web" --socket=tcp:127.0.0.1:9000 &
pids+=($!)
cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    server {
        listen 127.0.0.1:8080;
        root $root/MeetingSchedule.Web;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
EOF
nginx -c "$run/nginx.conf" -g 'daemon off;' &
pids+=($!)

ready() {
    for port in 1433 2525; do
        (: </dev/tcp/127.0.0.1/$port) 2>/dev/null || return 1
    done
    case $(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Service1.svc) in
        000 | 502) return 1 ;;
    esac
}
for _ in $(seq 120); do
    ready && break
    sleep 1
done
echo "Service started: http://127.0.0.1:8080/Service1.svc"
if [ $# -gt 0 ]; then
    "$@"
else
    wait
fi
