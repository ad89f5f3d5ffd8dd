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

-- OMD: LF, LF_OMDGrp, ArtikelOMD, ArtikelOMDPictures, ArtikelOMDDocuments, ArtikelOMDPackagingUnit, ArtikelOMD_Types (omd)
CREATE TABLE IF NOT EXISTS LF (
  Nr INT NOT NULL PRIMARY KEY, Grp VARCHAR(50), Kennzeichen VARCHAR(4), SupplierId DOUBLE DEFAULT 0, SupplierText VARCHAR(250),
  Name1 VARCHAR(40), KundenNr VARCHAR(30), OMD_Support TINYINT(1) DEFAULT 0, OMD_UrlToken TEXT, OMD_Url TEXT, OMD_LFGrp VARCHAR(50),
  OMD_Client_ID VARCHAR(100), OMD_Client_Secret VARCHAR(100), OMD_Passwort VARCHAR(255), OMD_Benutzer VARCHAR(255), OMD_Token TEXT,
  OMD_Grant_type VARCHAR(255), OMD_scope TEXT);
CREATE TABLE IF NOT EXISTS LF_OMDGrp (
  LFGrp VARCHAR(50) NOT NULL PRIMARY KEY, ClientID VARCHAR(255), ClientSecret VARCHAR(255), OMD_UrlToken TEXT, OMD_Url TEXT,
  IDS_Version VARCHAR(10), IDS_WKS_Support TINYINT(1) DEFAULT 0, IDS_WKE_Support TINYINT(1) DEFAULT 0, IDS_AS_Support TINYINT(1) DEFAULT 0,
  IDS_HLS_Support TINYINT(1) DEFAULT 0, IDS_URL TEXT, IDS_EigeneAnmeldung TINYINT(1) DEFAULT 0, OMD_Grant_type VARCHAR(255), OMD_scope TEXT,
  OMD_NoCustomerId TINYINT(1) DEFAULT 0, OMD_BildDownload2 TINYINT(1) DEFAULT 0, OMD_DokDownload2 TINYINT(1) DEFAULT 0, LfText TEXT,
  OMD_TokenUserAddKundenNr TINYINT(1) DEFAULT 0);
CREATE TABLE IF NOT EXISTS ArtikelOMD (
  IdentNr VARCHAR(20) NOT NULL PRIMARY KEY, LfKennz VARCHAR(4), supplierPid VARCHAR(30), gtin VARCHAR(20), manufacturerId VARCHAR(30),
  manufacturerIdType VARCHAR(10), manufacturerPid VARCHAR(30), basic LONGTEXT, additional LONGTEXT, prices LONGTEXT, descriptions LONGTEXT,
  logistics LONGTEXT, sparepartlists LONGTEXT, pictures LONGTEXT, documents LONGTEXT, GetTime_basic DATETIME, GetTime_additional DATETIME,
  GetTime_prices DATETIME, GetTime_descriptions DATETIME, GetTime_logistics DATETIME, GetTime_sparepartlists DATETIME,
  GetTime_pictures DATETIME, GetTime_documents DATETIME, bas_productType VARCHAR(50), bas_startOfValidity DATETIME,
  bas_productShortDescr VARCHAR(255), bas_priceOnDemand TINYINT(1) DEFAULT 0, add_minOrderQuantity DOUBLE DEFAULT 0, add_minOrderUnit VARCHAR(20),
  pri_listPrice DOUBLE DEFAULT 0, pri_listPrice_basis DOUBLE DEFAULT 0, pri_listPrice_ME VARCHAR(10), pri_netPrice DOUBLE DEFAULT 0,
  pri_netPrice_basis DOUBLE DEFAULT 0, pri_netPrice_ME VARCHAR(10), des_shorttext1 VARCHAR(50), des_shorttext2 VARCHAR(50),
  des_productDescr LONGTEXT, des_marketingText LONGTEXT, pri_rrp DOUBLE DEFAULT 0, pri_rrp_basis DOUBLE DEFAULT 0, pri_rrp_ME VARCHAR(10));
CREATE TABLE IF NOT EXISTS ArtikelOMDPictures (
  GUID VARCHAR(36) NOT NULL PRIMARY KEY, IdentNr VARCHAR(20), url TEXT, urlThumbnail TEXT, type VARCHAR(50), `use` VARCHAR(50),
  substituteId TINYINT(1) DEFAULT 0, description VARCHAR(50), sortOrder INT DEFAULT 0, size INT DEFAULT 0, filename VARCHAR(50),
  OMDTime DATETIME, BildID INT DEFAULT 0, DownloadTime DATETIME, Beschreibung TEXT, DateiEndung VARCHAR(10), KEY (IdentNr));
CREATE TABLE IF NOT EXISTS ArtikelOMDDocuments (
  GUID VARCHAR(36) NOT NULL PRIMARY KEY, IdentNr VARCHAR(20), url TEXT, urlThumbnail TEXT, type VARCHAR(50),
  substituteId TINYINT(1) DEFAULT 0, description VARCHAR(50), sortOrder INT DEFAULT 0, size INT DEFAULT 0, filename VARCHAR(50),
  OMDTime DATETIME, DateiName VARCHAR(255), DownloadTime DATETIME, Beschreibung TEXT, DateiEndung VARCHAR(10), DateiNr VARCHAR(50), KEY (IdentNr));
CREATE TABLE IF NOT EXISTS ArtikelOMDPackagingUnit (
  GUID VARCHAR(36) NOT NULL PRIMARY KEY, IdentNr VARCHAR(20), packagingType VARCHAR(50), quantity DOUBLE DEFAULT 0, gtin VARCHAR(20),
  measureA DOUBLE DEFAULT 0, unitA VARCHAR(10), measureB DOUBLE DEFAULT 0, unitB VARCHAR(10), measureC DOUBLE DEFAULT 0, unitC VARCHAR(10),
  weight DOUBLE DEFAULT 0, weightUnit VARCHAR(10), KEY (IdentNr));
CREATE TABLE IF NOT EXISTS ArtikelOMD_Types (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, TypeName VARCHAR(50), Code VARCHAR(10), Beschreibung VARCHAR(50));
INSERT IGNORE INTO ArtikelOMD_Types (ID, TypeName, Code, Beschreibung) VALUES
  (1, 'ProductType', 'STD', 'Standardartikel'), (2, 'ProductType', 'ERS', 'Ersatzteil'), (3, 'DocumentType', 'B_', 'Produktbild'),
  (4, 'DocumentType', 'DT', 'Detailansicht'), (5, 'DocumentType', 'S_', 'Symbol'), (6, 'DocumentType', 'DB', 'Datenblatt'),
  (7, 'DocumentType', 'MA', 'Montageanleitung'), (8, 'PackageType', 'PK', 'Packung'), (9, 'PackageType', 'CT', 'Karton');
INSERT IGNORE INTO LF_OMDGrp (LFGrp, ClientID, ClientSecret, OMD_UrlToken, OMD_Url, OMD_Grant_type, OMD_scope, LfText) VALUES
  ('OMDTEST', 'ixnelia-omd', 'omd-geheim', 'http://127.0.0.1:8732/omd/token', 'http://127.0.0.1:8732/omd/v1', 'client_credentials', 'openMasterdata', 'OMD-Dienst auf diesem Rechner');
INSERT IGNORE INTO LF (Nr, Kennzeichen, Name1, KundenNr, OMD_Support, OMD_LFGrp) VALUES (9701, 'OMD1', 'Haustechnik Nord', '12345', 1, 'OMDTEST');
INSERT IGNORE INTO LF (Nr, Kennzeichen, Name1, KundenNr, OMD_Support, OMD_UrlToken, OMD_Url, OMD_Client_ID, OMD_Client_Secret, OMD_Benutzer, OMD_Passwort, OMD_Grant_type)
  VALUES (9702, 'OMD2', 'Armaturen Sued', '', 1, 'http://127.0.0.1:8732/omd/token', 'http://127.0.0.1:8732/omd/v1', 'ixnelia-omd-pw', 'pw-geheim', 'hw12345', 'dVQSACQpFsv3tUJ5gEiooPCB70xyay/a', 'password');
