#!/bin/bash
# Installs Mono and MariaDB, starts MariaDB and makes the database of src/App.config once.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v mysqld_safe >/dev/null; then
    apt-get update && apt-get install -y mono-complete mariadb-server
fi
mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
for i in $(seq 60); do
    mariadb -e 'select 1' >/dev/null 2>&1 && break
    if ! pgrep mysqld_safe >/dev/null; then
        setsid mysqld_safe --old-mode=NO_NULL_COLLATION_IDS >/tmp/mariadb.log 2>&1 </dev/null &
    fi
    sleep 1
done
if ! mariadb -e 'use bookstore' 2>/dev/null; then
    mariadb -e "create database bookstore;
        create user if not exists bookstore@localhost identified by 'bookstore';
        grant all on bookstore.* to bookstore@localhost;"
    mariadb bookstore < src/schema.sql
fi
