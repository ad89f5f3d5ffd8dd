-- Datenbank und Benutzer für IxneLia (MariaDB/MySQL); die Tabellen der Gruppen folgen
CREATE DATABASE IF NOT EXISTS hw2000 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ixnelia'@'localhost' IDENTIFIED BY 'ixnelia';
CREATE USER IF NOT EXISTS 'ixnelia'@'127.0.0.1' IDENTIFIED BY 'ixnelia';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'localhost';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'127.0.0.1';
FLUSH PRIVILEGES;
USE hw2000;
