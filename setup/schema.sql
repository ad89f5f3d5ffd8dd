-- Datenbank und Benutzer für IxneLia (MariaDB/MySQL); die Tabellen der Gruppen folgen
CREATE DATABASE IF NOT EXISTS hw2000 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ixnelia'@'localhost' IDENTIFIED BY 'ixnelia';
CREATE USER IF NOT EXISTS 'ixnelia'@'127.0.0.1' IDENTIFIED BY 'ixnelia';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'localhost';
GRANT ALL PRIVILEGES ON hw2000.* TO 'ixnelia'@'127.0.0.1';
FLUSH PRIVILEGES;
USE hw2000;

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
