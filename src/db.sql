-- The template database: the build turns this file into db.db beside the exe, which acilis copies
-- to the live file on first start. One real table per group; the other names of the same data are
-- views over it (see the data model).
CREATE TABLE Versiyon (versionno text);
INSERT INTO Versiyon (versionno) VALUES ('2.204');
CREATE TABLE Yedek (tarih text);
INSERT INTO Yedek (tarih) VALUES ('');
CREATE TABLE HatirlaticiDogum (gun integer);
INSERT INTO HatirlaticiDogum (gun) VALUES (1);

-- SITE: acilis reads `Site` by position (name, licence number, end, start, licence hash, id, password).
CREATE TABLE site (
  siteadi text, lisansno text, gelisternalist text, bakaranalist text, sifreleme text,
  SITEID integer PRIMARY KEY AUTOINCREMENT, sifre text,
  firmayetkilisiadi text, firmayetkilisisoyadi text, telefonno text, email text, siteurl text,
  takyit text, il text, tarih text, varsayimgiris text, varsayimgrubu text, verikonumu text,
  varsayilankasaid integer DEFAULT 0, aylikfaizorani text DEFAULT '0', ekaidattahsilatidurumu text DEFAULT 'False',
  makbuzno integer DEFAULT 1, kasamakbuzno integer DEFAULT 1,
  gelirtur text DEFAULT 'AİDAT|ÖDEME|FAİZ|YARDIM|DİĞER',
  gidertur text DEFAULT 'BAKIM TAMİR|FATURA|MAAŞ|YAKIT|VERGİ BORCU|DİĞER',
  borclandirmatur text DEFAULT 'AİDAT|FAİZ|YAKIT|DİĞER',
  sonislemtarihi text);
CREATE TABLE user (USERID integer PRIMARY KEY AUTOINCREMENT, siteid integer, tildeger text, hesapadi text,
  sifre1 text, sifre text, adi text, soyadi text, yonetici integer, durum integer, sonislem integer);
