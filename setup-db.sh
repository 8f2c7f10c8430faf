#!/usr/bin/env bash
# Installs MariaDB where missing, starts it when not running, and creates the integrator's
# databases (externalintegration, and externalintegration_test for the tests), its user and schema.
set -e
cd "$(dirname "$0")"
if ! command -v mysqld_safe >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mysqladmin -uroot status >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 60); do mysqladmin -uroot status >/dev/null 2>&1 && break; sleep 1; done
fi
for db in externalintegration externalintegration_test; do
  mysql -uroot -e "CREATE DATABASE IF NOT EXISTS $db;
    CREATE USER IF NOT EXISTS 'integrator'@'127.0.0.1' IDENTIFIED BY 'integrator';
    GRANT ALL ON $db.* TO 'integrator'@'127.0.0.1';"
  mysql -uroot $db < ExternalIntegration.ExternalIntegrator/ExternalIntegration.sql
done
