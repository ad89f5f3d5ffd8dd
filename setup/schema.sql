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

-- ADRESSEN: Mitarb, KalenderTermine, KalenderTermineSerie, KalenderTermineSerieExceptions, KalenderTermineMitarbeiter (GoogleCal)
CREATE TABLE IF NOT EXISTS Mitarb (
  `Nr` INT NOT NULL PRIMARY KEY,
  `Grp` VARCHAR(50) DEFAULT '', `Matchcode` VARCHAR(30) DEFAULT '', `Name1` VARCHAR(40) DEFAULT '',
  `Straße` VARCHAR(40) DEFAULT '', `S-PLZ` VARCHAR(10) DEFAULT '', `S-Ort` VARCHAR(40) DEFAULT '',
  `Tel1` VARCHAR(50) DEFAULT '', `Tel2` VARCHAR(50) DEFAULT '', `Tel3` VARCHAR(50) DEFAULT '', `Tel4` VARCHAR(50) DEFAULT '',
  `Austrittsdatum` DATETIME NULL, `Eintrittsdatum` DATETIME NULL,
  `GoogleCalEmail` VARCHAR(100) DEFAULT '', `GoogleCalPasswd` VARCHAR(50) DEFAULT '',
  `GoogleCalReToken` VARCHAR(250) DEFAULT '', `GoogleCalToken` VARCHAR(250) DEFAULT '',
  `GoogleCalTokenEndTime` DATETIME NULL, `GoogleCalLastSyncTime` DATETIME NULL,
  `GoogleCalVersion` INT DEFAULT 0, `GoogleCalNextSyncToken` TEXT
);
CREATE TABLE IF NOT EXISTS KalenderTermine (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY, `ParentID` INT DEFAULT 0, `GUID` VARCHAR(36) DEFAULT '',
  `MitarbeiterNr` INT DEFAULT 0, `VonDatum` DATETIME NULL, `VonZeit` DATETIME NULL, `BisDatum` DATETIME NULL, `BisZeit` DATETIME NULL,
  `Suchbegriff` VARCHAR(50) DEFAULT '', `Beschreibung` TEXT, `MeldeDatumZeit` DATETIME NULL, `ProjektID` INT DEFAULT 0,
  `Belegart` VARCHAR(15) DEFAULT '', `BelegNr` INT DEFAULT 0, `KzErledigt` TINYINT(1) DEFAULT 0, `KzAufgabe` TINYINT(1) DEFAULT 0,
  `MeldeDatum` DATETIME NULL, `MeldeZeit` DATETIME NULL, `AdressNr` INT DEFAULT 0, `Adressart` VARCHAR(10) DEFAULT '',
  `MitarbeiterNrErsteller` INT DEFAULT 0, `Balkenfarbe` INT DEFAULT 0, `OLEntryID` VARCHAR(250) DEFAULT '', `LastUpdated` DATETIME NULL,
  `GoogleUID` VARCHAR(250) DEFAULT '', `GoogleSyncTime` DATETIME NULL, `GoogleSyncMaster` VARCHAR(6) DEFAULT '', `GoogleEditUrl` TEXT,
  `IsRecurring` TINYINT(1) DEFAULT 0, `TransferStatus` INT DEFAULT 0, `KzOutlookNotSync` TINYINT(1) DEFAULT 0,
  `ParentRecurringGUID` VARCHAR(36) DEFAULT '', `LastUpdatedUser` VARCHAR(50) DEFAULT ''
);
CREATE TABLE IF NOT EXISTS KalenderTermineSerie (
  `KalID` INT NOT NULL PRIMARY KEY, `RecurrenceType` INT DEFAULT 0, `StartTime` DATETIME NULL, `EndTime` DATETIME NULL,
  `Duration` INT DEFAULT 0, `DayOfMonth` INT DEFAULT 0, `DayOfWeekMask` INT DEFAULT 0, `ExceptionsCount` INT DEFAULT 0,
  `Instance` INT DEFAULT 0, `Interval` INT DEFAULT 0, `MonthOfYear` INT DEFAULT 0, `NoEndDate` TINYINT(1) DEFAULT 0,
  `Occurrences` INT DEFAULT 0, `PatternEndDate` DATETIME NULL, `PatternStartDate` DATETIME NULL, `SerienText` TEXT,
  `EndOnOccurences` TINYINT(1) DEFAULT 0, `EndOnDate` TINYINT(1) DEFAULT 0
);
CREATE TABLE IF NOT EXISTS KalenderTermineSerieExceptions (
  `ExID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY, `KalGUID` VARCHAR(36) DEFAULT '', `StartTime` DATETIME NULL, `EndTime` DATETIME NULL,
  `StartDate` DATETIME NULL, `EndDate` DATETIME NULL, `LastUpdated` DATETIME NULL, `Deleted` INT DEFAULT 0,
  `GoogleInstanceID` VARCHAR(100) DEFAULT '', `OldStartDateTime` DATETIME NULL, `OldEndDateTime` DATETIME NULL,
  `EntryID` VARCHAR(255) DEFAULT '', `GUID` VARCHAR(255) DEFAULT ''
);
CREATE TABLE IF NOT EXISTS KalenderTermineMitarbeiter (
  `KalID` INT NOT NULL, `MitarbeiterNr` INT NOT NULL, PRIMARY KEY (`KalID`, `MitarbeiterNr`)
);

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
