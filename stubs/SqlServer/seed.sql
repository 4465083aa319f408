-- Stand-in for SQL Server (TDS on loopback, statements run on SQLite): a small seed made for trying the jobs.
--
-- Seeded logins (server program and terminal; SistemIslemleri.kullaniciGirisKontrol compares SIFRE as plain text,
-- AKTIF=1 required; supervisor rights come from MBTYETKILER MODULKODU='SUPERVISOR' IZIN=1):
--   admin / 1234   supervisor, depot 1; also the invoice and collection permissions (TOPTAN_SATIS_FATURASI,
--                  PERAKENDE_SATIS_FATURASI, TAHSILAT) that the terminal demands even of a supervisor
--   depo  / 1234   plain user, depot 1
--   2     / 1234   the ERP's user 2 (DEPO): where permissions ("Yetkilendirmeler"), production and maintenance are
--                  concerned a login is an ERP user number; plain user, depot 1, with the maintenance, label, invoice
--                  and collection permissions
-- Company: NORVELIA_DEMO (MBTPARAMETRELER row; SIRKETKODU 'DEMO', so LisansDemomu answers demo; no licence key), installed
-- (TARIH) 45 days before the day the database is made: its 30-day DEMO trial has run out, so the server login's main window
-- (frmAna.LisansYukle) makes every user and terminal inactive and shows frmLisans.
-- Depots 1 (MERKEZ DEPO) and 2 (SATIS DEPO), bonded depot 8, transit depot 9; stock cards with barcodes and units; customers; open orders with lines;
-- stock movements. Dates are relative to the day the database is made, so frmAna's dashboard totals are non-zero.
-- For the terminal jobs: printers (ETIKET, SEVKIYAT) of depot 1; sales price list 1 (every customer's list) and price changes;
-- cash boxes K01 (cash), C01 (cheque), S01 (note) with a collection receipt template and printer; e-commerce orders with
-- store codes, consignment, export and import orders; work orders with material plan and box labels; an earlier production
-- slip U/1 (its series is the one the production screen proposes); a transport slip on its way through transit depot 9
-- (address code 9); an import into bonded depot 8 under exim code EX2024001; consumer TK001 with its open maintenance
-- acceptance BK/1 (device serial SN0001); the picking area SHA of depot 1 (address code). Barcodes are valid EAN-13
-- (8690000000012 ... 8690000000050; box barcode 18690000000019).

-- ---- company / system ----
INSERT INTO MBTPARAMETRELER (SIRKETKODU, UNVAN, ETIKETUNVAN, TARIH, LISANSNO, DINAMIKDEPO)
VALUES ('DEMO', 'NORVELIA DEMO A.S.', 'NORVELIA DEMO', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-45 days'), '', '0');
INSERT INTO MBTVERSIYON (VERSIYON) VALUES ('1');

INSERT INTO MBTKULLANICILAR (TERMINALNO, KULLANICIADI, SIFRE, DEPONO, REYONKODU, AKTIF, ACILISFORMU, VARSAYILANETIKETYAZICISI, VARSAYILANEVRAKYAZICISI,
  NAKITKASA, POSKASA, CEKKASA, SENETKASA, BANKAKASA, TOPTANFATURASABLON, TOPTANIRSALIYESABLON, PERAKENDEFATURASABLON, PERAKENDEIRSALIYESABLON,
  NAKITKASAUSD, NAKITKASAEUR, SORUMLULUKMERKEZI, EVRAKSERIONEK, PLASIYERKODU)
VALUES ('0', 'admin', '1234', '1', '', 1, 'SERVER', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', ''),
       ('0', 'depo',  '1234', '1', '', 1, 'TERMINAL', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', ''),
       ('0', '2',     '1234', '1', '', 1, 'TERMINAL', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '');
INSERT INTO MBTYETKILER (KULLANICIADI, MODULKODU, IZIN) VALUES
  ('admin', 'SUPERVISOR', 1),
  ('depo', 'SUPERVISOR', 0),
  ('depo', 'ETIKET_YAZDIRMA', 1),
  ('depo', 'SIPARIS_TOPLAMA', 1);
-- invoices and collection: the terminal demands these permissions even of a supervisor
INSERT INTO MBTYETKILER (KULLANICIADI, MODULKODU, IZIN) VALUES
  ('admin', 'TOPTAN_SATIS_FATURASI', 1),
  ('admin', 'PERAKENDE_SATIS_FATURASI', 1),
  ('admin', 'TAHSILAT', 1),
  ('2', 'SUPERVISOR', 0),
  ('2', 'BAKIM_TALEP', 1),
  ('2', 'BAKIM_TALEP_YENI', 1),
  ('2', 'ETIKET_YAZDIRMA', 1),
  ('2', 'TOPTAN_SATIS_FATURASI', 1),
  ('2', 'PERAKENDE_SATIS_FATURASI', 1),
  ('2', 'TAHSILAT', 1);
-- The ERP's own users (frmYetkilendirmeler lists them as "User_no;User_LongName").
INSERT INTO KULLANICILAR (User_Guid, User_no, User_LongName, User_name) VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3101', 1, 'SUPERVISOR', 'SUPERVISOR'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3102', 2, 'DEPO', 'DEPO');
-- the company database, currencies and rates (the offline main database copies them)
INSERT INTO VERI_TABANLARI (DB_Guid, DB_kod, DB_isim, DB_create_date) VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3103', 'NORVELIA_DEMO', 'NORVELIA DEMO A.S.', strftime('%Y-01-01 00:00:00.000','now','localtime'));
INSERT INTO KUR_ISIMLERI (Kur_Guid, Kur_No, Kur_sembol, Kur_adi, Kur_orjAdi) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3104', 0, 'TL', 'TURK LIRASI', 'TURKISH LIRA'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3105', 1, 'USD', 'AMERIKAN DOLARI', 'US DOLLAR'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3106', 2, 'EUR', 'EURO', 'EURO');
INSERT INTO DOVIZ_KURLARI (dov_Guid, dov_no, dov_tarih, dov_fiyat1, dov_fiyat2, dov_fiyat3, dov_fiyat4) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3107', 1, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 32.10, 32.25, 32.10, 32.25),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3108', 2, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 34.80, 34.95, 34.80, 34.95);

INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI, DEGER, DEPOKODU) VALUES
  ('DEPOADRESTAKIBI', '0', '1'),
  ('DEPOADRESTAKIBI', '0', '2'),
  ('VARSAYILANDEPO', '1', '0');
-- VAT rate of each tax pointer (sto_toptan_vergi / sth_vergi_pntr): kdvOraniOku and the SQL function fn_VergiYuzde read these
INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI, DEGER, DEPOKODU) VALUES
  ('KDVORANI0', '0', '-1'),
  ('KDVORANI1', '8', '-1'),
  ('KDVORANI2', '1', '-1'),
  ('KDVORANI3', '18', '-1');

INSERT INTO MBTTERMINALLER (TERMINALNO, LISANSNO, DEPONO, AKTIF, TARIH, PORTNO) VALUES ('1', '', '1', 1, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '/tmp/norvelia/serial/bt0');
-- transport: transit depot of the controlled shipment's transport slip; shipment labels: the built-in SevkiyatEtiketi label
INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI, DEGER, DEPOKODU) VALUES
  ('VARSAYILANNAKLIYEDEPO', '9', '-1'),
  ('SevkiyatEtiketi', 'E', '-1');
-- printers that the terminal screens list (YazicilariListele: depot and kind); BILGISAYARADI, the machine of the server
-- program that prints for them, is filled in under "Terminal Tanımları"
INSERT INTO MBTYAZICITANIMLARI (TERMINALNO, YAZICI, TIPI, DEPONO, AKTIF, YAZDIRMATIPI, BILGISAYARADI, SIRANO) VALUES
  ('1', 'ETIKET1', 'ETIKET', 1, 1, 'SERVER', '', 1),
  ('1', 'SEVKIYAT1', 'SEVKIYAT', 1, 1, 'SERVER', '', 1);

-- ---- depots ----
INSERT INTO DEPOLAR (dep_no, dep_adi, dep_tipi) VALUES (1, 'MERKEZ DEPO', 0), (2, 'SATIS DEPO', 0);
-- transit depot of the transfers (dep_tipi 15, as frmSistemParametreleri lists them) and a bonded depot (dep_tipi 3, the
-- web service stand-in's DepoListesiAntrepo): the transfer and nationalisation screens select one on opening
INSERT INTO DEPOLAR (dep_no, dep_adi, dep_tipi) VALUES (8, 'ANTREPO', 3), (9, 'YOLDAKI MAL DEPOSU', 15);

-- ---- stock cards, barcodes, lots ----
INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_kisa_ismi, sto_birim1_ad, sto_birim1_katsayi, sto_birim2_ad, sto_birim2_katsayi, sto_birim3_ad, sto_birim3_katsayi,
  sto_birim4_ad, sto_birim4_katsayi, sto_detay_takip, sto_toptan_vergi, sto_yer_kod, sto_reyon_kodu, sto_birim1_agirlik) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3301', 'STK001', 'CAY 1000 GR',      'CAY',    'ADET', 1, 'KOLI', -12, '', 0, '', 0, 0, 1, '', 'R1', 1.0),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3302', 'STK002', 'SEKER 5 KG',       'SEKER',  'ADET', 1, 'KOLI', -4,  '', 0, '', 0, 0, 1, '', 'R1', 5.0),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3303', 'STK003', 'ZEYTINYAGI 1 LT',  'ZYAG',   'ADET', 1, 'KOLI', -12, '', 0, '', 0, 1, 1, '', 'R2', 0.9),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3304', 'STK004', 'MAKARNA 500 GR',   'MAKARNA','ADET', 1, 'KOLI', -20, '', 0, '', 0, 0, 1, '', 'R2', 0.5),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3305', 'STK005', 'DETERJAN 3 KG',    'DETER',  'ADET', 1, 'KOLI', -6,  '', 0, '', 0, 0, 3, '', 'R3', 3.0);
INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_birimpntr, bar_partikodu, bar_lotno) VALUES
  ('8690000000012', 'STK001', '1', '', '0'),
  ('8690000000029', 'STK002', '1', '', '0'),
  ('8690000000036', 'STK003', '1', 'P2024', '1'),
  ('8690000000043', 'STK004', '1', '', '0'),
  ('8690000000050', 'STK005', '1', '', '0'),
  ('18690000000019', 'STK001', '2', '', '0');
INSERT INTO PARTILOT (pl_Guid, pl_partikodu, pl_lotno, pl_stokkodu, pl_aciklama, pl_son_kullanim_tar, pl_uretim_tar) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3401', 'P2024', '1', 'STK003', 'ILK PARTI', strftime('%Y-%m-%d 00:00:00.000','now','localtime','+20 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','-60 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3402', 'P2025', '1', 'STK003', 'IKINCI PARTI', strftime('%Y-%m-%d 00:00:00.000','now','localtime','+80 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','-10 days'));
-- sales price list 1 for all depots (sfiyat_deposirano 0), as the terminal's new stock card writes one; price changes of
-- today (STOK_FIYAT_DEGISIKLIKLERI) for the price change labels
INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_odemeplan, sfiyat_birim_pntr, sfiyat_fiyati, sfiyat_doviz,
  sfiyat_create_date, sfiyat_lastup_date) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1601', 'STK001', 1, 0, 0, 1, 55, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1602', 'STK002', 1, 0, 0, 1, 95, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1603', 'STK003', 1, 0, 0, 1, 130, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1604', 'STK004', 1, 0, 0, 1, 17.5, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1605', 'STK005', 1, 0, 0, 1, 110, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','-30 days'));
INSERT INTO STOK_FIYAT_DEGISIKLIKLERI (fid_stok_kod, fid_depo_no, fid_create_date, fid_lastup_date) VALUES
  ('STK001', 0, strftime('%Y-%m-%d 09:00:00.000','now','localtime'), strftime('%Y-%m-%d 09:00:00.000','now','localtime')),
  ('STK004', 1, strftime('%Y-%m-%d 09:30:00.000','now','localtime'), strftime('%Y-%m-%d 09:30:00.000','now','localtime'));
-- opening dates of the lot cards (frmPartiLotTakip lists the cards opened in a date range)
UPDATE PARTILOT SET pl_create_date=strftime('%Y-%m-%d 09:00:00.000','now','localtime','-60 days') WHERE pl_Guid='3F2504E0-4F89-11D3-9A0C-0305E82C3401';
UPDATE PARTILOT SET pl_create_date=strftime('%Y-%m-%d 09:00:00.000','now','localtime','-2 days') WHERE pl_Guid='3F2504E0-4F89-11D3-9A0C-0305E82C3402';

-- ---- customers ----
-- each customer sells from sales price list 1 (cari_satis_fk: the invoice screens price a line from the customer's list)
INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no, cari_doviz_cinsi, cari_bolge_kodu, cari_sektor_kodu, cari_satis_fk) VALUES
  ('120.01.001', 'ORNEK MARKET LTD', '', 'MERKEZ', 1234567890, 0, 'B1', 'S1', 1),
  ('120.01.002', 'DENEME GIDA A.S.', '', 'MERKEZ', 2345678901, 0, 'B1', 'S1', 1),
  ('320.01.001', 'TEDARIKCI TICARET', '', 'MERKEZ', 3456789012, 0, 'B2', 'S2', 1);
INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod, adr_adres_no, adr_cadde, adr_sokak, adr_il, adr_ilce, adr_ulke, adr_tel_no1) VALUES
  ('120.01.001', 1, 'ATATURK CAD.', '1. SOK.', 'ISTANBUL', 'KADIKOY', 'TURKIYE', '02160000000'),
  ('120.01.002', 1, 'CUMHURIYET CAD.', '2. SOK.', 'ANKARA', 'CANKAYA', 'TURKIYE', '03120000000');
INSERT INTO TESLIM_TURLERI (tslt_kod, tslt_ismi) VALUES ('1', 'KARGO'), ('2', 'ARAC');
-- a sales representative and a responsibility centre (the subcontract slips select one of each on opening)
INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_Guid, cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3701', 'P01', 'ALI', 'SATICI');
INSERT INTO SORUMLULUK_MERKEZLERI (som_Guid, som_kod, som_isim) VALUES ('3F2504E0-4F89-11D3-9A0C-0305E82C3702', '1', 'MERKEZ');

-- ---- orders (sip_tip 0 sales, 1 purchase; sip_OnaylayanKulNo > 0 approved; sip_kapat_fl 0 open) ----
INSERT INTO SIPARISLER (sip_Guid, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod,
  sip_b_fiyat, sip_miktar, sip_teslim_miktar, sip_tutar, sip_doviz_kuru, sip_depono, sip_OnaylayanKulNo, sip_kapat_fl, sip_teslimturu, sip_aciklama) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3501', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'A', 1, 0, '120.01.001', 'STK001', 50, 10, 0, 500, 1, 1, 1, 0, '1', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3502', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'A', 1, 1, '120.01.001', 'STK003', 120, 6, 0, 720, 1, 1, 1, 0, '1', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3503', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-1 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+2 days'), 0, 0, 'A', 2, 0, '120.01.002', 'STK002', 90, 4, 0, 360, 1, 1, 0, 0, '2', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3504', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-1 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+2 days'), 0, 0, 'A', 2, 1, '120.01.002', 'STK004', 15, 20, 0, 300, 1, 1, 0, 0, '2', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3505', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-2 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+5 days'), 1, 0, 'S', 1, 0, '320.01.001', 'STK005', 80, 30, 0, 2400, 1, 1, 1, 0, '2', '');
-- e-commerce orders with their store code (sip_HareketGrupKodu3, the names of Terminal_MagazaKodlari); a consignment order
-- (sip_cins 1); an export sales order and an import purchase order (sip_cins 3); order A/3, shipped today by dispatch A/3
INSERT INTO SIPARISLER (sip_Guid, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod,
  sip_b_fiyat, sip_miktar, sip_teslim_miktar, sip_tutar, sip_doviz_kuru, sip_depono, sip_OnaylayanKulNo, sip_kapat_fl, sip_teslimturu, sip_aciklama, sip_HareketGrupKodu3) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1611', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'W', 1, 0, '120.01.001', 'STK001', 55, 3, 0, 165, 1, 1, 1, 0, '1', '', 'KENDIMAGAZAMIZ'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1612', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'W', 1, 1, '120.01.001', 'STK004', 17.5, 4, 0, 70, 1, 1, 1, 0, '1', '', 'KENDIMAGAZAMIZ'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1613', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'W', 2, 0, '120.01.002', 'STK002', 95, 2, 0, 190, 1, 1, 1, 0, '1', '', 'TRENDYOL'),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1614', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+3 days'), 0, 1, 'K', 1, 0, '120.01.001', 'STK002', 90, 8, 0, 720, 1, 1, 1, 0, '2', '', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1615', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+10 days'), 0, 3, 'E', 1, 0, '120.01.002', 'STK004', 15, 30, 0, 450, 1, 1, 1, 0, '2', '', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1616', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+20 days'), 1, 3, 'I', 1, 0, '320.01.001', 'STK005', 80, 40, 0, 3200, 1, 1, 1, 0, '2', '', ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1617', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 0, 'A', 3, 0, '120.01.002', 'STK005', 110, 5, 5, 550, 1, 1, 1, 0, '1', '', '');
-- work orders (production, scrap, controlled issue to production, subcontract slips): IE0001 makes STK001 in depot 2 from
-- STK002 and STK004 sent from depot 1 (material plan: line 0 the product and its production depot, as IsEmriDepoNoGetir*
-- read it, then the materials) and has three box labels of 12 (ZZZ_MBTETIKETLERIMIZ, ISEMRINO); IE0002 is subcontracted
INSERT INTO ISEMIRLERI (is_kod, is_Ismi, is_stok_kod, is_Emri_PlanBaslamaTarihi, is_ProjeKodu, is_SiparisNo_Seri, is_SiparisNo_Sira) VALUES
  ('IE0001', 'CAY PAKETLEME', 'STK001', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '', '', 0),
  ('IE0002', 'MAKARNA FASON PAKETLEME', 'STK004', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '', '', 0);
-- IE0002 approved, open and subcontracted, as the subcontract slips' work order guide asks (FrmTerminalFasonGirisCikis)
UPDATE ISEMIRLERI SET is_Fason_Fl=1, is_Onayli_fl=1, is_OnaylayanKulNo=1, is_EmriDurumu=1 WHERE is_kod='IE0002';
INSERT INTO URETIM_MALZEME_PLANLAMA (upl_Guid, upl_isemri, upl_satirno, upl_kodu, upl_depno, upl_miktar, upl_teslim_miktar, upl_har_tarih) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1620', 'IE0001', 0, 'STK001', 2, 36, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1621', 'IE0001', 1, 'STK002', 1, 10, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1622', 'IE0001', 2, 'STK004', 1, 20, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime'));
INSERT INTO ZZZ_MBTETIKETLERIMIZ (EVRAKSERI, EVRAKSIRA, STOKKODU, STOKADI, ISEMRINO, PARTIKODU, LOTNO, KUTUMIKTARI, MIKTAR, DEPOKODU, TARIH, BARKOD, BARKODTEK, YAZDIRILDIMI, YAZDIRMASAYISI) VALUES
  ('URETIM', '1', 'STK001', 'CAY 1000 GR', 'IE0001', '', '0', 12, 12, '2', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '8690000000012', 'U0000101', '1', '1'),
  ('URETIM', '1', 'STK001', 'CAY 1000 GR', 'IE0001', '', '0', 12, 12, '2', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '8690000000012', 'U0000102', '1', '1'),
  ('URETIM', '1', 'STK001', 'CAY 1000 GR', 'IE0001', '', '0', 12, 12, '2', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), '8690000000012', 'U0000103', '1', '1');

-- ---- stock movements (sth_tip 0 in, 1 out, 2 transfer; evraktip 13 purchase dispatch, 1 sales dispatch) ----
INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod,
  sth_cari_kodu, sth_miktar, sth_tutar, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu, sth_lot_no, sth_create_date) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3601', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 1, 0, 'STK001', '320.01.001', 200, 8000, 80, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3602', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 1, 1, 'STK002', '320.01.001', 100, 7000, 70, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3603', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 1, 2, 'STK003', '320.01.001', 60, 6000, 60, 1, 1, 'P2024', 1, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3604', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 1, 3, 'STK004', '320.01.001', 300, 3000, 30, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3605', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 1, 4, 'STK005', '320.01.001', 50, 4000, 120, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3606', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-3 days'), 1, 0, 0, 1, 'A', 1, 0, 'STK001', '120.01.001', 20, 1000, 10, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-3 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3607', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-1 days'), 1, 0, 0, 1, 'A', 2, 0, 'STK004', '120.01.002', 40, 600, 6, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-1 days')),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3608', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-1 days'), 2, 6, 0, 2, 'D', 1, 0, 'STK002', '', 10, 0, 0, 2, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-1 days'));
-- transport slip N/1 on its way from depot 2 through transit depot 9 to depot 1, as the transport screens write it (tip 2,
-- cins 6, evraktip 17: entry depot the transit depot, sth_nakliyedeposu the final depot, durumu 0 until accepted); an import
-- into bonded depot 8 under exim code EX2024001 (in USD) for nationalisation; dispatch A/3 of order A/3, today
INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod,
  sth_cari_kodu, sth_miktar, sth_tutar, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu, sth_lot_no, sth_create_date,
  sth_nakliyedeposu, sth_nakliyedurumu, sth_exim_kodu, sth_har_doviz_cinsi, sth_sip_uid) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1631', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-1 days'), 2, 6, 0, 17, 'N', 1, 0, 'STK005', '', 6, 0, 0, 9, 2, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-1 days'), '1', '0', '', 0, ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1632', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-5 days'), 0, 12, 0, 13, 'I', 1, 0, 'STK004', '320.01.001', 100, 50, 0, 8, 8, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-5 days'), '', '', 'EX2024001', 1, ''),
  ('3F2504E0-4F89-11D3-9A0C-0305E82C1633', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 1, 0, 0, 1, 'A', 3, 0, 'STK005', '120.01.002', 5, 550, 99, 1, 1, '', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime'), '', '', '', 0, '3F2504E0-4F89-11D3-9A0C-0305E82C1617');

-- the sales dispatches A/1, A/2, A/3 go to their customer's address 1 (sth_adres_no), as the dispatch screens write it
UPDATE STOK_HAREKETLERI SET sth_adres_no=1 WHERE sth_evraktip=1;

-- ---- depot address codes ----
INSERT INTO MBTADRESKODLARI (DEPONO, ADRESKODU, EN, BOY, YUKSEKLIK, MAKSIMUMAGIRLIK, STOKKODU, ONCELIK, BOLGEKODU, ALTBOLGEKODU, TIPI) VALUES
  ('1', 'A-01-01', 1, 1, 1, 500, '', '1', 'A', '01', 'RAF'),
  ('1', 'A-01-02', 1, 1, 1, 500, '', '2', 'A', '01', 'RAF');
-- transit depot 9: the transport screens take the depot number as its address code (varsayilanAdresDepoNoOlsun)
INSERT INTO MBTADRESKODLARI (DEPONO, ADRESKODU, EN, BOY, YUKSEKLIK, MAKSIMUMAGIRLIK, STOKKODU, ONCELIK, BOLGEKODU, ALTBOLGEKODU, TIPI) VALUES
  ('9', '9', 1, 1, 1, 5000, '', '1', 'Y', '01', 'RAF');
-- parcel 1 of sales dispatch A/1 (order A/1) taken from A-01-01, with its printed shipment label (frmSevkiyatEtiketleri
-- lists the label queue and queues it again for frmAna's shipment label timer)
INSERT INTO MBTADRESYERLESIM (ADRESKODU, AKTIF, DEPONO, EVRAKSERI, EVRAKSIRA, EVRAKTIPI, GIRISCIKISTIPI, KOLINO, LOTNO, MIKTAR, PARTIKODU, STOKKODU, TARIH) VALUES
  ('A-01-01', 1, 1, 'A', '1', 'SATISIRSALIYESI', 'C', '1', '0', 20, '', 'STK001', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-3 days'));
INSERT INTO MBTSEVKIYATETIKETLERI (TERMINALNO, KULLANICIADI, EVRAKSERI, EVRAKSIRA, IRSALIYESERI, IRSALIYESIRA, TARIH, KAYITZAMANI, GUNCELLEMEZAMANI, SAYI,
  SABLONADI, YAZICIADI, SEVKIYATETIKETISAYISI, AKTIF) VALUES
  ('1', 'depo', 'A', '1', 'A', '1', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-3 days'), '', '', 1, 'SevkiyatEtiketi', 'SEVKIYAT', 1, 0);

-- ---- offline count lines waiting on the server (frmSayimOffline: count 5001, depot 1, approved, active) ----
INSERT INTO MBTSAYIMLAROFFLINE (TERMINALNO, KULLANICIADI, EVRAKSIRA, TARIH, DEPONO, ADRESKODU, STOKKODU, PARTIKODU, LOTNO, SERINUMARASI, MIKTAR, OKUTULANBARKOD,
  BEDENKODU, BEDENNUMARASI, BAGLISATIRID, ONAY, AKTIF) VALUES
  ('1', 'depo', '5001', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 1, 'A-01-01', 'STK001', '', '0', '', 12, '8690000000012', '', '', '', '1', 1),
  ('1', 'depo', '5001', strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 1, 'A-01-02', 'STK002', '', '0', '', 3, '8690000000029', '', '', '', '1', 1);

-- ---- address stock, an address count to correct, a reservation (the SQL functions'
-- jobs: Depo Eşitleme, SKT Raporu, Sevkiyat Listesi, Adres Sayımları) ----
-- depot 1: STK001 90 on A-01-01 (110 in, and dispatch A/1's 20 out above), lot P2024/1 of STK003 40 on A-01-02 in one labelled box
INSERT INTO MBTADRESYERLESIM (TERMINALNO, KULLANICIADI, EVRAKSERI, EVRAKSIRA, EVRAKTIPI, TARIH, DEPONO, ADRESKODU, STOKKODU, PARTIKODU, LOTNO, SERINUMARASI,
  MIKTAR, GIRISCIKISTIPI, OKUTULANBARKOD, BARKODTEK, AKTIF, ONAY) VALUES
  ('1', 'depo', 'ADR', '1', 'ADRESLEME', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-5 days'), 1, 'A-01-01', 'STK001', '', '0', '', 110, 'G', '8690000000012', '', 1, 1),
  ('1', 'depo', 'ADR', '1', 'ADRESLEME', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-5 days'), 1, 'A-01-02', 'STK003', 'P2024', '1', '', 40, 'G', '8690000000036', '1000000000015', 1, 1);
-- the unique label (BARKODTEK) of that lot's box; the expiry report lists labelled boxes unless told otherwise
INSERT INTO ZZZ_MBTETIKETLERIMIZ (BARKODTEK, BARKOD, STOKKODU, STOKADI, PARTIKODU, LOTNO, MIKTAR, KUTUMIKTARI, DEPOKODU, TARIH) VALUES
  ('1000000000015', '8690000000036', 'STK003', 'ZEYTINYAGI 1 LT', 'P2024', '1', 40, 40, '1', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-5 days'));
-- address count 5002 of depot 1 (frmSayimDuzeltme), its first line bound to the ERP count line it corrects
INSERT INTO SAYIM_SONUCLARI (sym_Guid, sym_evrakno, sym_depono, sym_Stokkodu, sym_miktar, sym_miktar1, sym_tarihi, sym_satirno, ADRESKODU) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3901', '5002', 1, 'STK001', 88, 88, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 0, 'A-01-01');
INSERT INTO MBTSAYIMLAR (TERMINALNO, KULLANICIADI, EVRAKSIRA, EVRAKTIPI, SIRANO, TARIH, DEPONO, ADRESKODU, STOKKODU, PARTIKODU, LOTNO, SERINUMARASI, MIKTAR,
  OKUTULANBARKOD, BARKODTEK, BEDENKODU, BEDENNUMARASI, BAGLISATIRID, ONAY, AKTIF, PALETNO) VALUES
  ('1', 'depo', '5002', 'SAYIM', 1, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 1, 'A-01-01', 'STK001', '', '0', '', 88, '8690000000012', '', '', '', '3F2504E0-4F89-11D3-9A0C-0305E82C3901', '1', 1, 0),
  ('1', 'depo', '5002', 'SAYIM', 2, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 1, 'A-01-02', 'STK003', 'P2024', '1', '', 38, '8690000000036', '', '', '', '', '1', 1, 0);
-- a reservation on the first open sales order line
UPDATE SIPARISLER SET sip_rezervasyon_miktari = 2 WHERE sip_Guid = '3F2504E0-4F89-11D3-9A0C-0305E82C3501';
-- stock cards in the order they were opened (the new stock screen proposes the code after the newest one)
UPDATE STOKLAR SET sto_create_date = strftime('%Y-%m-%d %H:%M:%f','now','localtime','-30 days',sto_RECno || ' minutes') WHERE sto_create_date IS NULL;

-- ---- maintenance (Bakım Listesi, frmTerminalBakimListesi / frmTerminalBakimTalep): consumer TK001 of customer 120.01.001
-- and its open (unlocked) maintenance acceptance BK/1 of today in depot 1, device STK005 with serial SN0001 ----
INSERT INTO TUKETICI_KARTLARI (tuk_kodu, tuk_ismi, tuk_cari_kodu) VALUES ('TK001', 'AHMET YILMAZ', '120.01.001');
INSERT INTO BAKIM_KABUL_HAREKETLERI (bkmkb_Guid, bkmkb_evrakno_seri, bkmkb_evrakno_sira, bkmkb_satirno, bkmkb_tarihi, bkmkb_tuketici_kodu, bkmkb_cihaz_serino,
  bkmkb_fis_stok_kodu, bkmkb_stok_hizmet_kodu, bkmkb_miktari, bkmkb_aciklama, bkmkb_depono, bkmkb_kilitli, bkmkb_create_user) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C3A01', 'BK', 1, 0, strftime('%Y-%m-%d 00:00:00.000','now','localtime'), 'TK001', 'SN0001', 'STK005', 'STK005', 1, '', 1, 0, 2);

-- ---- terminal collection (frmTerminalTahsilat) ----
-- TL cash boxes its cash box guide lists for each payment kind (KASALAR kas_tip: 0 cash and credit card, 1 cheque,
-- 3 note); its receipt template (MBTEVRAKSABLONLAR EVRAKTIPI TAHSILAT) and a receipt printer of depot 1 (TIPI TAHSILAT)
INSERT INTO KASALAR (kas_kod, kas_isim, kas_tip, kas_doviz_cinsi, kas_muh_kod) VALUES
  ('K01', 'MERKEZ KASA', 0, 0, '100.01.001'),
  ('C01', 'CEK PORTFOYU', 1, 0, '101.01.001'),
  ('S01', 'SENET PORTFOYU', 3, 0, '121.01.001');
INSERT INTO MBTEVRAKSABLONLAR (EVRAKTIPI, SABLONTIPI, DOSYAADI, DOSYAYOLU, TABLOADI, RAPORKODU, SORGUCUMLESI) VALUES
  ('TAHSILAT', 'EVRAK', 'TahsilatMakbuzu.repx', 'TahsilatMakbuzu.repx', '', '', '');
INSERT INTO MBTYAZICITANIMLARI (TERMINALNO, YAZICI, TIPI, DEPONO, AKTIF, YAZDIRMATIPI, BILGISAYARADI, SIRANO) VALUES
  ('1', 'TAHSILAT1', 'TAHSILAT', 1, 1, 'SERVER', '', 1);

-- ---- production (frmTerminalUretim, normal production) ----
-- an earlier normal production slip U/1 (work order IE0002): the screen proposes the newest record's series
-- (MiroliaUretimdenEvrakSeri) and the next number
INSERT INTO MBTURETIM (EVRAKSERI, EVRAKSIRA, TAKIPNO, ISEMRINO, BARKODNO, BARKODNO2, STOKKODU, PARTIKODU, LOTNO, MIKTAR, DEPONO, TARIH, URETIMDURUMU, KULLANICIADI, TERMINALNO, URETIMTIPI) VALUES
  ('U', '1', '', 'IE0002', '', '', 'STK004', '', '0', 10, 1, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-2 days'), 1, '2', '1', 'NORMAL');

-- ---- picking area of depot 1 (order picking puts the picked goods on address SHA, the order's dispatch takes them from it) ----
INSERT INTO MBTADRESKODLARI (DEPONO, ADRESKODU, EN, BOY, YUKSEKLIK, MAKSIMUMAGIRLIK, STOKKODU, ONCELIK, BOLGEKODU, ALTBOLGEKODU, TIPI) VALUES
  ('1', 'SHA', 1, 1, 1, 5000, '', '9', 'S', '01', 'RAF');

-- ---- dispatch of a batch-tracked item (frmTerminalKontrolluSevk) ----
-- purchase receipt G/2 of batch P2024 of STK003 into depot 1 without a lot number, as the lines of a batch-only item
-- (sto_detay_takip 1) carry it: order A/1's STK003 line is shipped from it
INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod,
  sth_cari_kodu, sth_miktar, sth_tutar, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu, sth_lot_no, sth_create_date) VALUES
  ('3F2504E0-4F89-11D3-9A0C-0305E82C2401', strftime('%Y-%m-%d 00:00:00.000','now','localtime','-7 days'), 0, 0, 0, 13, 'G', 2, 0, 'STK003', '320.01.001', 6, 600, 6, 1, 1, 'P2024', 0, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-7 days'));
