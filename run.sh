#!/bin/bash
# ./run.sh start  builds and serves ValdeRen.Web on http://127.0.0.1:8080/ (database valderen).
# ./run.sh test   builds, serves a copy on http://127.0.0.1:8081/ over a fresh database
#                 valderen_test, runs the tests in tests/ and stops what it started (MariaDB too,
#                 unless it was already running).
set -e
cd "$(dirname "$0")"

# base NAME: creates the database NAME, its user and the schema when missing.
base() {
    mysql -e "CREATE DATABASE IF NOT EXISTS $1;
        CREATE USER IF NOT EXISTS 'valderen'@'localhost' IDENTIFIED BY 'valderen';
        GRANT ALL ON $1.* TO 'valderen'@'localhost';"
    mysql "$1" < src/App_Data/schema.sql
}

# servir SITE PORT: fastcgi-mono-server4 on PORT+1000 behind nginx on PORT, with their config,
# pid and logs in /tmp/valderen-PORT.
servir() {
    local run=/tmp/valderen-$2
    rm -rf "$run" && mkdir -p "$run"
    cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$2;
        root $1;
        location = / { return 302 /Menus/principal.aspx; }
        location / {
            fastcgi_pass 127.0.0.1:$(($2 + 1000));
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
    fastcgi-mono-server4 /applications=/:"$1"/ /socket=tcp:127.0.0.1:$(($2 + 1000)) > "$run/mono.log" 2>&1 &
    echo $! > "$run/mono.pid"
    nginx -c "$run/nginx.conf" -e "$run/nginx.log" &
}

parar() {
    kill "$(cat /tmp/valderen-$1/mono.pid)" "$(cat /tmp/valderen-$1/nginx.pid)" 2> /dev/null || true
}

dotnet build src/ValdeRen.Web.csproj -nologo -v q
service mariadb status > /dev/null 2>&1 && mariadb_activo=1
service mariadb start > /dev/null
case "$1" in
    start)
        base valderen
        trap 'parar 8080' EXIT
        servir "$PWD/src" 8080
        echo "ValdeRen.Web: http://127.0.0.1:8080/"
        wait
        ;;
    test)
        mysql -e "DROP DATABASE IF EXISTS valderen_test"
        base valderen_test
        sitio=/tmp/valderen-sitio-test
        rm -rf "$sitio" && cp -r src "$sitio"
        sed -i 's/Database=valderen;/Database=valderen_test;/' "$sitio/Web.config"
        trap 'parar 8081; [ -n "$mariadb_activo" ] || service mariadb stop > /dev/null' EXIT
        servir "$sitio" 8081
        VALDEREN_URL=http://127.0.0.1:8081/ \
        VALDEREN_DB="Server=127.0.0.1;Database=valderen_test;User ID=valderen;Password=valderen" \
            dotnet test tests -nologo
        ;;
    *)
        echo "usage: ./run.sh start|test" >&2
        exit 2
        ;;
esac
