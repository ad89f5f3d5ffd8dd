-- Datenbank und Benutzer für IxneLia (MariaDB/MySQL); die Tabellen der Gruppen folgen
CREATE DATABASE IF NOT EXISTS hw2000 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ixnelia'@'localhost' IDENTIFIED BY 'ixnelia';
CREATE USER IF NOT EXISTS 'ixnelia'@'127.0.0.1' IDENTIFIED BY 'ixnelia';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'localhost';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'127.0.0.1';
FLUSH PRIVILEGES;
USE hw2000;

-- BESTELL: LfZahlAuftragSepa, LfZahlAuftragSepaPos (SEPA)
CREATE TABLE IF NOT EXISTS LfZahlAuftragSepa (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AG_IBAN VARCHAR(34),
  AG_BIC VARCHAR(15),
  PmtInfId VARCHAR(35),
  LcCode INT,
  SeqType INT,
  CdtrId VARCHAR(50),
  Art VARCHAR(1),
  Datum DATETIME,
  `DatAusführung` DATETIME,
  AG_Name_1 VARCHAR(70),
  AG_Name_2 VARCHAR(70),
  AG_Strasse VARCHAR(50),
  AG_PLZ VARCHAR(8),
  AG_Ort VARCHAR(50),
  AG_Bank VARCHAR(50),
  `Währung` VARCHAR(3),
  Summe_EUR DOUBLE,
  Begleitzettel_Pfad VARCHAR(250)
);
CREATE TABLE IF NOT EXISTS LfZahlAuftragSepaPos (
  PosID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentID INT,
  PosNr INT,
  PmtId VARCHAR(35),
  PmtAmt DOUBLE,
  Name VARCHAR(70),
  PmtIBAN VARCHAR(34),
  PmtBIC VARCHAR(15),
  MndtId VARCHAR(35),
  MndtDt DATETIME,
  Success INT,
  Betrag_EUR DOUBLE,
  VZ VARCHAR(140),
  `Währung` VARCHAR(3),
  StatusInfo VARCHAR(120)
);
