-- Datenbank und Benutzer für IxneLia (MariaDB/MySQL); die Tabellen der Gruppen folgen
CREATE DATABASE IF NOT EXISTS hw2000 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ixnelia'@'localhost' IDENTIFIED BY 'ixnelia';
CREATE USER IF NOT EXISTS 'ixnelia'@'127.0.0.1' IDENTIFIED BY 'ixnelia';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'localhost';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'127.0.0.1';
FLUSH PRIVILEGES;
USE hw2000;

-- BRIEFE: Frm, FrmPage, FrmFld (PDF)
CREATE TABLE IF NOT EXISTS Frm (
  ID INT AUTO_INCREMENT PRIMARY KEY, FrmName VARCHAR(50), Beschreibung TEXT,
  PageLeftMargin DOUBLE, PageRightMargin DOUBLE, PageTopMargin DOUBLE, PageBottomMargin DOUBLE,
  ErstelltDat DATETIME, ErstelltUser VARCHAR(50), ErstelltWinUser VARCHAR(50),
  GeaendertDat DATETIME, GeaendertUser VARCHAR(50), GeaendertWinUser VARCHAR(50),
  PageHeight DOUBLE, PageWidth DOUBLE, PageFormat VARCHAR(30));
CREATE TABLE IF NOT EXISTS FrmPage (
  ID INT AUTO_INCREMENT PRIMARY KEY, FrmID INT, Page INT, BerichtEinstID INT, UpdateKey VARCHAR(50));
CREATE TABLE IF NOT EXISTS FrmFld (
  ID INT AUTO_INCREMENT PRIMARY KEY, PageID INT, FldName VARCHAR(50), ControlType INT,
  `Left` DOUBLE, `Top` DOUBLE, Width DOUBLE, Height DOUBLE, BorderColor INT, BorderWidth INT,
  Controlsource VARCHAR(255), DefaultValue VARCHAR(255), FldFormat VARCHAR(50), FontName VARCHAR(50),
  FontBold TINYINT(1), FontItalic TINYINT(1), FontSize DOUBLE, ForeColor INT, TextAlign INT, Multiline TINYINT(1),
  RowSource TEXT, RowSourceType VARCHAR(255), Grp VARCHAR(50), SizeMode INT, FileName VARCHAR(255));
