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
CREATE VIEW siteler AS SELECT SITEID AS did, siteadi, varsayilankasaid AS sitevarsayilankasaid,
  aylikfaizorani AS siteaylikfaizorani, ekaidattahsilatidurumu AS siteekaidattahsilatidurumu,
  makbuzno AS sitemakbuzno, kasamakbuzno AS sitekasamakbuzno, firmayetkilisiadi AS sitekisiad,
  firmayetkilisisoyadi AS sitekisiso, telefonno AS sitekisitelno, email AS sitekisimail,
  gelisternalist AS sitebitistarihi, gelirtur AS sitegelirtur, gidertur AS sitegidertur,
  borclandirmatur AS siteborclandirmatur FROM site;
CREATE TRIGGER siteler_update INSTEAD OF UPDATE ON siteler BEGIN
  UPDATE site SET siteadi = NEW.siteadi, varsayilankasaid = NEW.sitevarsayilankasaid,
    aylikfaizorani = NEW.siteaylikfaizorani, ekaidattahsilatidurumu = NEW.siteekaidattahsilatidurumu,
    makbuzno = NEW.sitemakbuzno, kasamakbuzno = NEW.sitekasamakbuzno, firmayetkilisiadi = NEW.sitekisiad,
    firmayetkilisisoyadi = NEW.sitekisiso, telefonno = NEW.sitekisitelno, email = NEW.sitekisimail,
    gelisternalist = NEW.sitebitistarihi, gelirtur = NEW.sitegelirtur, gidertur = NEW.sitegidertur,
    borclandirmatur = NEW.siteborclandirmatur WHERE SITEID = OLD.did;
END;
CREATE VIEW SiteBilgileri AS SELECT SITEID AS SiteID, siteadi AS SiteAdi, sifre, firmayetkilisiadi AS YoneticiAdi,
  firmayetkilisisoyadi AS yoneticisoyadi, telefonno AS telefon, email AS eposta, siteurl AS SiteAdresi FROM site;
CREATE TRIGGER SiteBilgileri_update INSTEAD OF UPDATE ON SiteBilgileri BEGIN
  UPDATE site SET sifre = NEW.sifre, firmayetkilisiadi = NEW.YoneticiAdi, firmayetkilisisoyadi = NEW.yoneticisoyadi,
    telefonno = NEW.telefon, email = NEW.eposta, siteurl = NEW.SiteAdresi WHERE SITEID = OLD.SiteID;
END;
CREATE VIEW ayar AS SELECT SITEID AS siteid, varsayilankasaid FROM site;
CREATE TRIGGER ayar_insert INSTEAD OF INSERT ON ayar BEGIN SELECT 1; END;
CREATE TRIGGER ayar_update INSTEAD OF UPDATE ON ayar BEGIN
  UPDATE site SET varsayilankasaid = NEW.varsayilankasaid WHERE SITEID = OLD.siteid;
END;
CREATE VIEW tbl_cariler AS SELECT SITEID AS cariid, sonislemtarihi FROM site;
CREATE TRIGGER tbl_cariler_update INSTEAD OF UPDATE ON tbl_cariler BEGIN
  UPDATE site SET sonislemtarihi = NEW.sonislemtarihi WHERE SITEID = OLD.cariid;
END;

-- CASH BOX
CREATE TABLE kasa (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, adi text);
CREATE VIEW kasalar AS SELECT id, adi AS kasaismi, siteid FROM kasa;
CREATE VIEW kasalist AS SELECT id AS kasaid, siteid FROM kasa;

-- CASH MOVEMENT: genelhesaptemislemtur 0 = income, 1 = expense.
CREATE TABLE genelhesap (id integer PRIMARY KEY AUTOINCREMENT, genelhesaptemsiteid integer, genelhesaptemkasaid integer,
  genelhesaptemislemtur integer, genelhesaptemtur text, genelhesaptemtarih text, genelhesaptemaciklama text,
  genelhesaptemtutar numeric, genelhesaptemodeyapan text, genelhesapyapilanprosesilgilikisiid integer DEFAULT 0);
CREATE VIEW kasa_kayitlari AS SELECT id, genelhesaptemkasaid AS kasaid FROM genelhesap;
CREATE TRIGGER kasa_kayitlari_delete INSTEAD OF DELETE ON kasa_kayitlari BEGIN
  DELETE FROM genelhesap WHERE id = OLD.id;
END;
CREATE VIEW kasahareketleri AS SELECT genelhesaptemsiteid AS siteid, genelhesaptemkasaid AS kasaid,
  CASE genelhesaptemislemtur WHEN 0 THEN genelhesaptemtutar ELSE 0 END AS gelir,
  CASE genelhesaptemislemtur WHEN 1 THEN genelhesaptemtutar ELSE 0 END AS gider FROM genelhesap;
CREATE VIEW tbl_kasalar_hareket AS SELECT id, genelhesaptemsiteid AS cariid, genelhesaptemkasaid AS carivaroid,
  genelhesaptemislemtur AS islemtipi, genelhesaptemtur AS islemturu, genelhesaptemtarih AS tarih,
  genelhesaptemaciklama AS aciklama, genelhesaptemtutar AS tutar, genelhesaptemodeyapan AS fisno FROM genelhesap;
CREATE TRIGGER tbl_kasalar_hareket_insert INSTEAD OF INSERT ON tbl_kasalar_hareket BEGIN
  INSERT INTO genelhesap (genelhesaptemsiteid, genelhesaptemkasaid, genelhesaptemislemtur, genelhesaptemtur,
    genelhesaptemtarih, genelhesaptemaciklama, genelhesaptemtutar, genelhesaptemodeyapan)
  VALUES (NEW.cariid, NEW.carivaroid, NEW.islemtipi, NEW.islemturu, NEW.tarih, NEW.aciklama, NEW.tutar, NEW.fisno);
END;
CREATE VIEW tblkasaozet AS SELECT genelhesaptemsiteid AS SiteID, genelhesaptemkasaid AS KasaID,
  genelhesaptemtutar AS KasaBakiye, genelhesaptemtarih AS KasaZaman FROM genelhesap;
CREATE TRIGGER tblkasaozet_insert INSTEAD OF INSERT ON tblkasaozet BEGIN
  INSERT INTO genelhesap (genelhesaptemsiteid, genelhesaptemkasaid, genelhesaptemislemtur, genelhesaptemtarih, genelhesaptemtutar)
  VALUES (NEW.SiteID, NEW.KasaID, 0, NEW.KasaZaman, NEW.KasaBakiye);
END;

-- PERSON: onodeme is the advance paid and not yet spent.
CREATE TABLE kisiadi (no integer PRIMARY KEY AUTOINCREMENT, siteid integer, adi text, soyadi text, dtarih text,
  meslek text, tcno text, telefon1 text, telefon2 text, eposta text, aracbil text, evcilhayvan text, ikamet text,
  notlar text, onodeme numeric DEFAULT 0);
CREATE VIEW yonetim_kisiler AS SELECT no AS kisiid, adi || ' ' || soyadi AS adisoyadi, tcno AS tc, telefon1,
  eposta AS mail, dtarih AS dogumtarihi, siteid FROM kisiadi;
CREATE VIEW tblKisi AS SELECT no AS ID, adi || ' ' || soyadi AS AdiSoyadi,
  (SELECT group_concat(kapino, ', ') FROM yonetim_meskenler WHERE ikametid = kisiadi.no OR sahipid = kisiadi.no) AS Kapi,
  'TL' AS ParaBirimi, siteid AS siteID, 'True' AS Aktif, 'False' AS silindi FROM kisiadi;
CREATE VIEW daireler AS SELECT no AS did, onodeme AS daireboranatutari, adi AS iliskisah, soyadi AS iliskilisadi,
  NULL AS daireborctarih, siteid AS daireiliskilisiid, onodeme AS daireaidatbakiye FROM kisiadi;
CREATE TRIGGER daireler_update INSTEAD OF UPDATE ON daireler BEGIN
  UPDATE kisiadi SET onodeme = NEW.daireaidatbakiye WHERE no = OLD.did;
END;

-- DWELLING, BUILDING, GROUP: ikametid and sahipid are person ids, "0" for none.
CREATE TABLE yonetim_binalar (binaid integer PRIMARY KEY AUTOINCREMENT, binaadi text, siteid integer);
CREATE TABLE yonetim_gruplar (gruplariid integer PRIMARY KEY AUTOINCREMENT, gruplaradi text, binaid integer, siteid integer);
CREATE TABLE yonetim_meskenler (meskentur text, binaid integer, gruplariid integer, katno text, kapino text,
  alan text, odasayisi text, ikametid text DEFAULT '0', sahipid text DEFAULT '0', siteid integer,
  meskeniid integer PRIMARY KEY AUTOINCREMENT);
CREATE VIEW dairebilgi AS SELECT meskeniid AS did, siteid AS daireiliskilisiid, kapino, ikametid, sahipid FROM yonetim_meskenler;

-- CHARGE: what a person owes; sonodemetarih is the due date.
CREATE TABLE borclandirma (no integer PRIMARY KEY AUTOINCREMENT, siteid integer, kisiid integer, tutar numeric,
  sonodemetarih date, aciklama text, tur text, kapandimi integer DEFAULT 0);
-- borcdetay writes amounts with a decimal comma; they are stored as numbers.
CREATE VIEW tblKisiBorc AS SELECT no AS ID, siteid AS siteID, 0 AS KisiBorc, kisiid AS KisiID, tutar AS BorcTutar,
  aciklama AS Aciklama, tur AS Borctur, sonodemetarih AS SonOdemeTarih, 'False' AS silindi FROM borclandirma;
CREATE TRIGGER tblKisiBorc_insert INSTEAD OF INSERT ON tblKisiBorc BEGIN
  INSERT INTO borclandirma (siteid, kisiid, tutar, sonodemetarih, aciklama, tur)
  VALUES (NEW.siteID, NEW.KisiID, CAST(replace(NEW.BorcTutar, ',', '.') AS NUMERIC), NEW.SonOdemeTarih, NEW.Aciklama, NEW.Borctur);
END;
CREATE TRIGGER tblKisiBorc_update INSTEAD OF UPDATE ON tblKisiBorc BEGIN
  UPDATE borclandirma SET tutar = CAST(replace(NEW.BorcTutar, ',', '.') AS NUMERIC), aciklama = NEW.Aciklama, tur = NEW.Borctur,
    sonodemetarih = NEW.SonOdemeTarih WHERE no = OLD.ID;
  DELETE FROM borclandirma WHERE no = OLD.ID AND NEW.silindi = 'True';
END;
CREATE VIEW KisilerHareketler AS SELECT no AS makbuzId, siteid, kisiid AS KisiId, tutar AS Tutar, aciklama AS Aciklama,
  sonodemetarih AS Tarih, tur AS Detay FROM borclandirma;
CREATE TRIGGER KisilerHareketler_insert INSTEAD OF INSERT ON KisilerHareketler BEGIN
  INSERT INTO borclandirma (siteid, kisiid, tutar, sonodemetarih, aciklama, tur)
  VALUES (NEW.siteid, NEW.KisiId, NEW.Tutar, NEW.Tarih, NEW.Aciklama, NEW.Detay);
END;
CREATE TRIGGER KisilerHareketler_update INSTEAD OF UPDATE ON KisilerHareketler BEGIN
  UPDATE borclandirma SET kisiid = NEW.KisiId, tutar = NEW.Tutar, aciklama = NEW.Aciklama,
    sonodemetarih = NEW.Tarih, tur = NEW.Detay WHERE no = OLD.makbuzId;
END;
CREATE TRIGGER KisilerHareketler_delete INSTEAD OF DELETE ON KisilerHareketler BEGIN
  DELETE FROM borclandirma WHERE no = OLD.makbuzId;
END;
CREATE VIEW daireborc AS SELECT no AS did, tutar AS daireboranatutari, aciklama AS daireborcackla,
  sonodemetarih AS daireborctarih, tur AS daireborctur, kisiid AS iliskisah, kisiid AS iliskisistemid,
  siteid AS iliskisiteid, siteid AS daireiliskilisiid FROM borclandirma WHERE kapandimi = 0;
CREATE TRIGGER daireborc_insert INSTEAD OF INSERT ON daireborc BEGIN
  INSERT INTO borclandirma (siteid, kisiid, tutar, sonodemetarih, aciklama, tur)
  VALUES (NEW.iliskisiteid, NEW.iliskisistemid, NEW.daireboranatutari, NEW.daireborctarih, NEW.daireborcackla, NEW.daireborctur);
END;
CREATE TRIGGER daireborc_update INSTEAD OF UPDATE ON daireborc BEGIN
  UPDATE borclandirma SET tutar = NEW.daireboranatutari, aciklama = NEW.daireborcackla,
    sonodemetarih = NEW.daireborctarih, tur = NEW.daireborctur WHERE no = OLD.did;
END;
CREATE TRIGGER daireborc_delete INSTEAD OF DELETE ON daireborc BEGIN
  DELETE FROM borclandirma WHERE no = OLD.did;
END;
CREATE VIEW borclist AS SELECT siteid, tutar AS borc, 0 AS "ÖDEME", kapandimi, sonodemetarih AS vade FROM borclandirma;
-- borclist's list: every charge is a Borclar row with its file (Dosyalar) and last step (DosyaIslem);
-- SilindiMi is the charge's kapandimi. No enforcement data is kept, so IcraSira stays empty.
CREATE VIEW Borclar AS SELECT no AS ID, aciklama AS Aciklama, kapandimi AS SilindiMi, no AS DosyaID FROM borclandirma;
CREATE TRIGGER Borclar_update INSTEAD OF UPDATE ON Borclar BEGIN
  UPDATE borclandirma SET kapandimi = NEW.SilindiMi WHERE no = OLD.ID;
END;
CREATE TRIGGER Borclar_delete INSTEAD OF DELETE ON Borclar BEGIN
  DELETE FROM borclandirma WHERE no = OLD.ID;
END;
CREATE VIEW Dosyalar AS SELECT no AS ID, tur AS SiraNo, NULL AS IcraSira FROM borclandirma;
CREATE VIEW DosyaIslem AS SELECT no AS DosyaID, sonodemetarih AS Tarih, 'Durusma' AS Title FROM borclandirma;
CREATE VIEW BorclarBorclu AS SELECT no AS BorcID, (SELECT adi || ' ' || soyadi FROM kisiadi WHERE no = kisiid) AS AdiSoyadi,
  sonodemetarih AS Vade, tutar AS KalanMiktar, siteid AS SiteID FROM borclandirma;

-- RECEIPT: a payment taken from a person.
CREATE TABLE makbuz (no integer PRIMARY KEY AUTOINCREMENT, siteid integer, kisiid integer, makbuzno text,
  tarih text, aciklama text, tutar numeric, adisoyadi text);
CREATE VIEW dairetemhesap AS SELECT no AS id, siteid AS temptemsiteid, kisiid AS temptembilancodu, makbuzno AS temptemislemid,
  tarih AS temptemtarih, adisoyadi AS temptemimage, aciklama AS temptemaciklama, tutar AS temptemmebladet FROM makbuz;
CREATE TRIGGER dairetemhesap_insert INSTEAD OF INSERT ON dairetemhesap BEGIN
  INSERT INTO makbuz (siteid, kisiid, makbuzno, tarih, adisoyadi, aciklama, tutar)
  VALUES (NEW.temptemsiteid, NEW.temptembilancodu, NEW.temptemislemid, NEW.temptemtarih, NEW.temptemimage, NEW.temptemaciklama, NEW.temptemmebladet);
END;
CREATE VIEW tblKisiOdeme AS SELECT no AS ID, siteid AS siteID, kisiid AS KisiID, aciklama AS Aciklama, tarih AS Tarih,
  tutar AS Tutar, 'False' AS silindi FROM makbuz;
CREATE VIEW tblborcodeme AS SELECT siteid AS SiteID, kisiid AS KisiID, tutar AS Borcodendi, aciklama AS Aciklama,
  tarih AS OdemeZaman, NULL AS tur FROM makbuz;
CREATE TRIGGER tblborcodeme_insert INSTEAD OF INSERT ON tblborcodeme BEGIN
  INSERT INTO makbuz (siteid, kisiid, tarih, aciklama, tutar, adisoyadi)
  VALUES (NEW.SiteID, NEW.KisiID, NEW.OdemeZaman, NEW.Aciklama, NEW.Borcodendi, (SELECT adi || ' ' || soyadi FROM kisiadi WHERE no = NEW.KisiID));
END;

-- SITE DEBT: what the site owes; select * readers index these columns by position.
CREATE TABLE tbl_borclar (borcid integer PRIMARY KEY AUTOINCREMENT, cariid integer, tarih text, son_odeme_tarihi text,
  carivaroid integer DEFAULT 0, tutar numeric, aciklama text, kurumadi text, adisoyadi text, telefon text, tur text);
CREATE TABLE tbl_cariilgililer (cariid integer, carivaroid integer, bankaadi text, subeno text, hesapno text);
CREATE VIEW genelfinans AS SELECT cariid AS siteid, tutar AS borc, 0 AS "ÖDEME", 0 AS kapandimi, 1 AS tur,
  son_odeme_tarihi AS vade FROM tbl_borclar;

-- AGENDA, CHEQUES, CONTACTS
CREATE TABLE takvim (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, tarih text, baslik text, notlar text);
CREATE TABLE cekler (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, vade text, banka text, cari text, odendimi integer DEFAULT 0);
CREATE TABLE iletisimdefteri (defteriid integer PRIMARY KEY AUTOINCREMENT, siteid integer, adisoyadi text, tel1 text,
  tel2 text, grupadi text, adres text, eposta text, aciklama text);

-- SECRETARIAT BOOKS (frmAjanda keeps its entries in takvim)
CREATE TABLE personel (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, adisoyadi text, gorevi text, telefon text,
  baslamatarihi text, maas text, notlar text);
CREATE TABLE sikayetler (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, tarih text, kisi text, yer text, konu text,
  metin text, cozuldu integer DEFAULT 0);
CREATE TABLE kararlar (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, kararno text, tarih text, konu text, metin text);
CREATE TABLE demirbaslar (id integer PRIMARY KEY AUTOINCREMENT, siteid integer, adi text, adet text, alistarihi text,
  deger text, notlar text);

-- START-UP: read by acilis.veritabaniguncelle when it upgrades a database older than 2.187.
CREATE TABLE Siparis (id integer PRIMARY KEY AUTOINCREMENT, tur integer, gelirgider text, aciklama text);
