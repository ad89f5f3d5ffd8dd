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

-- ADRESSEN, MATERIAL, PROJEKT, DATEN: Kdn, KdnObj, Anlagen, AnlagenMesswerte, AnlagenTypen, Artikel, ArtikelTree, ArtikelTreeArtikel, Bilder, mobAndroidEinstArtikelTreeID, Stdrdwerte (Exp_SQLite)
CREATE TABLE IF NOT EXISTS Kdn (
  Nr INT NOT NULL PRIMARY KEY, Matchcode VARCHAR(30), Anrede VARCHAR(40), Name1 VARCHAR(40), Name2 VARCHAR(40),
  Name3 VARCHAR(40), `Straße` VARCHAR(40), `S-PLZ` VARCHAR(10), `S-Ort` VARCHAR(40), Ansprechpartner VARCHAR(40),
  Tel1 VARCHAR(50), Tel2 VARCHAR(50), Tel3 VARCHAR(50), Tel4 VARCHAR(50), Bemerkungen TEXT, Hinweis TEXT
);
CREATE TABLE IF NOT EXISTS KdnObj (
  ObjID INT AUTO_INCREMENT PRIMARY KEY, KundenNr INT, Objekt VARCHAR(50), ObjMatchcode VARCHAR(30), ObjAnrede VARCHAR(40),
  ObjAnsprechpartner VARCHAR(40), ObjName1 VARCHAR(40), ObjName2 VARCHAR(40), ObjName3 VARCHAR(40),
  `ObjStraße` VARCHAR(40), `ObjS-PLZ` VARCHAR(10), `ObjS-Ort` VARCHAR(40), ObjTel1 VARCHAR(50), ObjTel2 VARCHAR(50),
  ObjTel3 VARCHAR(50), ObjTel4 VARCHAR(50), ObjBemerkungen TEXT, ObjHinweis TEXT, ObjLaengengrad VARCHAR(32),
  ObjBreitengrad VARCHAR(32)
);
CREATE TABLE IF NOT EXISTS Anlagen (
  AnlID INT AUTO_INCREMENT PRIMARY KEY, ObjID INT, GUID VARCHAR(36), AnlTypeID INT, Hinweis TEXT,
  LetzteWartung DATETIME NULL, Spezielles TEXT,
  Anl01 TEXT, Anl02 TEXT, Anl03 TEXT, Anl04 TEXT, Anl05 TEXT, Anl06 TEXT, Anl07 TEXT, Anl08 TEXT, Anl09 TEXT, Anl10 TEXT,
  Anl11 TEXT, Anl12 TEXT, Anl13 TEXT, Anl14 TEXT, Anl15 TEXT, Anl16 TEXT, Anl17 TEXT, Anl18 TEXT, Anl19 TEXT, Anl20 TEXT,
  Anl21 TEXT, Anl22 TEXT, Anl23 TEXT, Anl24 TEXT, Anl25 TEXT, Anl26 TEXT, Anl27 TEXT, Anl28 TEXT, Anl29 TEXT, Anl30 TEXT,
  Anl31 TEXT, Anl32 TEXT, Anl33 TEXT, Anl34 TEXT, Anl35 TEXT, Anl36 TEXT, Anl37 TEXT, Anl38 TEXT, Anl39 TEXT, Anl40 TEXT,
  Anl41 TEXT, Anl42 TEXT, Anl43 TEXT, Anl44 TEXT, Anl45 TEXT, Anl46 TEXT, Anl47 TEXT, Anl48 TEXT, Anl49 TEXT, Anl50 TEXT,
  Anl51 TEXT, Anl52 TEXT, Anl53 TEXT, Anl54 TEXT, Anl55 TEXT, Anl56 TEXT, Anl57 TEXT, Anl58 TEXT, Anl59 TEXT, Anl60 TEXT
);
CREATE TABLE IF NOT EXISTS AnlagenMesswerte (
  MessID INT AUTO_INCREMENT PRIMARY KEY, AnlID INT, GUID VARCHAR(36), Datum DATETIME NULL, MitarbeiterNr INT,
  KurzBemerkung VARCHAR(40), Bemerkung TEXT,
  Messw01 TEXT, Messw02 TEXT, Messw03 TEXT, Messw04 TEXT, Messw05 TEXT, Messw06 TEXT, Messw07 TEXT, Messw08 TEXT, Messw09 TEXT, Messw10 TEXT,
  Messw11 TEXT, Messw12 TEXT, Messw13 TEXT, Messw14 TEXT, Messw15 TEXT, Messw16 TEXT, Messw17 TEXT, Messw18 TEXT, Messw19 TEXT, Messw20 TEXT,
  Messw21 TEXT, Messw22 TEXT, Messw23 TEXT, Messw24 TEXT, Messw25 TEXT, Messw26 TEXT, Messw27 TEXT, Messw28 TEXT, Messw29 TEXT, Messw30 TEXT,
  Messw31 TEXT, Messw32 TEXT, Messw33 TEXT, Messw34 TEXT, Messw35 TEXT, Messw36 TEXT, Messw37 TEXT, Messw38 TEXT, Messw39 TEXT, Messw40 TEXT,
  Messw41 TEXT, Messw42 TEXT, Messw43 TEXT, Messw44 TEXT, Messw45 TEXT, Messw46 TEXT, Messw47 TEXT, Messw48 TEXT, Messw49 TEXT, Messw50 TEXT,
  Messw51 TEXT, Messw52 TEXT, Messw53 TEXT, Messw54 TEXT, Messw55 TEXT, Messw56 TEXT, Messw57 TEXT, Messw58 TEXT, Messw59 TEXT, Messw60 TEXT
);
CREATE TABLE IF NOT EXISTS AnlagenTypen (
  AnlTypeID INT AUTO_INCREMENT PRIMARY KEY, AnlTypeBez VARCHAR(50),
  AnlFld01 TEXT, AnlFld02 TEXT, AnlFld03 TEXT, AnlFld04 TEXT, AnlFld05 TEXT, AnlFld06 TEXT, AnlFld07 TEXT, AnlFld08 TEXT, AnlFld09 TEXT, AnlFld10 TEXT,
  AnlFld11 TEXT, AnlFld12 TEXT, AnlFld13 TEXT, AnlFld14 TEXT, AnlFld15 TEXT, AnlFld16 TEXT, AnlFld17 TEXT, AnlFld18 TEXT, AnlFld19 TEXT, AnlFld20 TEXT,
  AnlFld21 TEXT, AnlFld22 TEXT, AnlFld23 TEXT, AnlFld24 TEXT, AnlFld25 TEXT, AnlFld26 TEXT, AnlFld27 TEXT, AnlFld28 TEXT, AnlFld29 TEXT, AnlFld30 TEXT,
  AnlFld31 TEXT, AnlFld32 TEXT, AnlFld33 TEXT, AnlFld34 TEXT, AnlFld35 TEXT, AnlFld36 TEXT, AnlFld37 TEXT, AnlFld38 TEXT, AnlFld39 TEXT, AnlFld40 TEXT,
  AnlFld41 TEXT, AnlFld42 TEXT, AnlFld43 TEXT, AnlFld44 TEXT, AnlFld45 TEXT, AnlFld46 TEXT, AnlFld47 TEXT, AnlFld48 TEXT, AnlFld49 TEXT, AnlFld50 TEXT,
  AnlFld51 TEXT, AnlFld52 TEXT, AnlFld53 TEXT, AnlFld54 TEXT, AnlFld55 TEXT, AnlFld56 TEXT, AnlFld57 TEXT, AnlFld58 TEXT, AnlFld59 TEXT, AnlFld60 TEXT,
  MesswFld01 TEXT, MesswFld02 TEXT, MesswFld03 TEXT, MesswFld04 TEXT, MesswFld05 TEXT, MesswFld06 TEXT, MesswFld07 TEXT, MesswFld08 TEXT, MesswFld09 TEXT, MesswFld10 TEXT,
  MesswFld11 TEXT, MesswFld12 TEXT, MesswFld13 TEXT, MesswFld14 TEXT, MesswFld15 TEXT, MesswFld16 TEXT, MesswFld17 TEXT, MesswFld18 TEXT, MesswFld19 TEXT, MesswFld20 TEXT,
  MesswFld21 TEXT, MesswFld22 TEXT, MesswFld23 TEXT, MesswFld24 TEXT, MesswFld25 TEXT, MesswFld26 TEXT, MesswFld27 TEXT, MesswFld28 TEXT, MesswFld29 TEXT, MesswFld30 TEXT,
  MesswFld31 TEXT, MesswFld32 TEXT, MesswFld33 TEXT, MesswFld34 TEXT, MesswFld35 TEXT, MesswFld36 TEXT, MesswFld37 TEXT, MesswFld38 TEXT, MesswFld39 TEXT, MesswFld40 TEXT,
  MesswFld41 TEXT, MesswFld42 TEXT, MesswFld43 TEXT, MesswFld44 TEXT, MesswFld45 TEXT, MesswFld46 TEXT, MesswFld47 TEXT, MesswFld48 TEXT, MesswFld49 TEXT, MesswFld50 TEXT,
  MesswFld51 TEXT, MesswFld52 TEXT, MesswFld53 TEXT, MesswFld54 TEXT, MesswFld55 TEXT, MesswFld56 TEXT, MesswFld57 TEXT, MesswFld58 TEXT, MesswFld59 TEXT, MesswFld60 TEXT
);
CREATE TABLE IF NOT EXISTS Artikel (
  IdentNr VARCHAR(20) NOT NULL PRIMARY KEY, LfKennz VARCHAR(4), ArtikelNr VARCHAR(18), Matchcode VARCHAR(20),
  PosArt VARCHAR(10), Kurztext1 VARCHAR(40), Kurztext2 VARCHAR(40), Langtext TEXT, VPE DOUBLE, ME VARCHAR(4),
  EAN VARCHAR(13), EK DOUBLE, Aufschlag DOUBLE, VK2 DOUBLE, FormelID INT, KzKasse BOOL, BildID INT
);
CREATE TABLE IF NOT EXISTS ArtikelTree (
  ID INT AUTO_INCREMENT PRIMARY KEY, ParentID INT, Text VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS ArtikelTreeArtikel (
  NodeID INT NOT NULL, IdentNr VARCHAR(20) NOT NULL, Sort INT, PRIMARY KEY (NodeID, IdentNr)
);
CREATE TABLE IF NOT EXISTS Bilder (
  ID INT AUTO_INCREMENT PRIMARY KEY, BildGrp VARCHAR(40), BildName VARCHAR(40), BildNameUser VARCHAR(50),
  BildPfad VARCHAR(250), BildType VARCHAR(10), KzExtern BOOL, Beschreibung TEXT, Size DOUBLE, KzSync BOOL
);
CREATE TABLE IF NOT EXISTS mobAndroidEinstArtikelTreeID (
  ID INT AUTO_INCREMENT PRIMARY KEY, ArtikelTreeID INT
);
CREATE TABLE IF NOT EXISTS Stdrdwerte (
  feld VARCHAR(50) NOT NULL PRIMARY KEY, typ VARCHAR(50), Wert VARCHAR(250)
);
