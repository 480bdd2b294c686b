-- The archive the WMS server stand-in hands out (sjapi.iwms.pda.getdb → static/WMSDB.zip): the device's
-- master data in its plainest form. make.sh builds WMSSys.db from this file, empty WMSBiz.db/WMSScan.db, and the zip.
PRAGMA user_version = 1;
CREATE TABLE PDA_TDefWareHouse (WHID TEXT PRIMARY KEY, WHName TEXT);
CREATE TABLE PDA_TDefHZ (HZID TEXT PRIMARY KEY, HZName TEXT);
CREATE TABLE PDA_TDefSkuParse (SParseId TEXT PRIMARY KEY, SParseName TEXT, SParseType INTEGER, SkuCol TEXT, ExecOrder INTEGER, HeadLen INTEGER,
  LenType INTEGER, ValueLen INTEGER, TailLen INTEGER, Status INTEGER, Ex1 TEXT, Ex2 TEXT, IsUnicodeRule INTEGER, CKID TEXT, Ex3 TEXT, Ex4 TEXT);
CREATE TABLE PDA_TDefProductInfo (skuCode TEXT PRIMARY KEY, skuName TEXT, skuSerial TEXT, Clr TEXT, ClrName TEXT, ClrDesc TEXT, Size TEXT, SizeName TEXT,
  SizeDesc TEXT, price REAL, ProvideSku TEXT, NationSku TEXT, ScanSku1 TEXT, ScanSku2 TEXT, ScanSku3 TEXT, SyncTimestamp INTEGER, IsBatch INTEGER,
  BatchRuleCode TEXT, ShelfLife INTEGER, ReceiveValidityDays INTEGER, ControlValidityDays INTEGER);
CREATE TABLE PDA_TDefWHLocation (LocSku TEXT, LocName TEXT, WHID TEXT, Status INTEGER, SyncTimestamp INTEGER);
CREATE TABLE PDA_TDefCaseCode (CaseBarcode TEXT PRIMARY KEY, StyleCode TEXT, AssortmentCode TEXT, AssortmentType TEXT, CaseDesc TEXT, Qty INTEGER,
  QtySku INTEGER, Status INTEGER, SyncTimestamp INTEGER);
CREATE TABLE PDA_TDefCaseCodeDet (CaseBarcode TEXT, Sku TEXT, ColorCode TEXT, SizeCode TEXT, Qty INTEGER, CasecodeFlag INTEGER, StyleCode TEXT,
  Ex1 TEXT, Ex2 TEXT, BatchCode TEXT);
CREATE TABLE PDA_TDefSkuPackUnit (Sku TEXT, PackQty INTEGER);

INSERT INTO PDA_TDefWareHouse VALUES ('WH01', '一号仓'), ('WH02', '二号仓');
INSERT INTO PDA_TDefHZ VALUES ('HZ01', '星河货主');
-- unique codes: the SKU followed by a 6-digit serial
INSERT INTO PDA_TDefSkuParse VALUES ('P01', '唯一码', 1, 'skuCode', 1, 0, 1, 7, 6, 1, '', '', 1, 'WH01', '', '');
INSERT INTO PDA_TDefProductInfo VALUES
 ('SKU0001', 'T恤', 'ST001', 'C01', '白色', '', 'S', 'S码', '', 59, '', '6901234500011', '', '', '', 1, 0, '', 0, 0, 0),
 ('SKU0002', 'T恤', 'ST001', 'C01', '白色', '', 'M', 'M码', '', 59, '', '6901234500028', '', '', '', 1, 0, '', 0, 0, 0),
 ('SKU0003', '衬衫', 'ST002', 'C02', '蓝色', '', 'L', 'L码', '', 99, '', '6901234500035', '', '', '', 1, 0, '', 0, 0, 0),
 ('SKU0004', '牛仔裤', 'ST003', 'C03', '黑色', '', '30', '30码', '', 159, '', '6901234500042', '', '', '', 1, 1, 'B01', 365, 0, 0),
 ('SKU0005', '外套', 'ST004', 'C04', '灰色', '', 'XL', 'XL码', '', 299, '', '6901234500059', '', '', '', 1, 0, '', 0, 0, 0);
INSERT INTO PDA_TDefWHLocation VALUES ('A-01-01', 'A区01排01位', 'WH01', 1, 1), ('A-01-02', 'A区01排02位', 'WH01', 1, 1),
 ('A-02-01', 'A区02排01位', 'WH01', 1, 1), ('B-01-01', 'B区01排01位', 'WH01', 1, 1), ('TEMP01', '收货暂存位', 'WH01', 1, 1),
 ('A-01-01', 'A区01排01位', 'WH02', 1, 1);
INSERT INTO PDA_TDefCaseCode VALUES ('CASE0001', 'ST001', 'AS01', '1', 'T恤混码箱', 12, 2, 1, 1);
INSERT INTO PDA_TDefCaseCodeDet VALUES ('CASE0001', 'SKU0001', 'C01', 'S', 6, 1, 'ST001', '', '', ''),
 ('CASE0001', 'SKU0002', 'C01', 'M', 6, 1, 'ST001', '', '', '');
