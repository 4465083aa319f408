namespace WS
{
    partial class frmTerminalAnaMenu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStok = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageDepo = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnStokKartiIslemleri = new System.Windows.Forms.Button();
            this.pictureKullanici = new System.Windows.Forms.PictureBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.btnDepoSayimIslemleri = new System.Windows.Forms.Button();
            this.pictureBoxDepoSayim = new System.Windows.Forms.PictureBox();
            this.pictureBoxAyarlar = new System.Windows.Forms.PictureBox();
            this.btnEtiketBasimIslemleri = new System.Windows.Forms.Button();
            this.pictureBoxEtiket = new System.Windows.Forms.PictureBox();
            this.btnProformaSiparişler = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureYeniMesajVar = new System.Windows.Forms.PictureBox();
            this.pictureYeniMesajYok = new System.Windows.Forms.PictureBox();
            this.btnReyonSiparisleri = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnDepolarArasiSiparis = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnSicakSatisMalKabul = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnDepoGiris = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnDepoCikis = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnDepolarArasiSevk = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnDepolarArasiKontrolluDepoSevk = new System.Windows.Forms.Button();
            this.tabPageGiris = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnKontrolluMalGirisi = new System.Windows.Forms.Button();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnAlisIadeIrsaliyesi = new System.Windows.Forms.Button();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnAlisIrsaliyesi = new System.Windows.Forms.Button();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnSiparisSevk = new System.Windows.Forms.Button();
            this.btnSatisIadeIrsaliyesi = new System.Windows.Forms.Button();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnSatisIrsaliyesi = new System.Windows.Forms.Button();
            this.tabPageCikis = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.btnUretim = new System.Windows.Forms.Button();
            this.tabPageSiparis = new System.Windows.Forms.TabPage();
            this.btnAdresYerdegistirme = new System.Windows.Forms.Button();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.tabPageUretim = new System.Windows.Forms.TabPage();
            this.timerOturumKontrol = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxSifreDegistir = new System.Windows.Forms.PictureBox();
            this.btnSiparis = new System.Windows.Forms.Button();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.btnEtiketStandart = new System.Windows.Forms.Button();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.btnKonsinyeSiparisleriSevk = new System.Windows.Forms.Button();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.btnSiparisToplama = new System.Windows.Forms.Button();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.btnKonsinyeSiparisToplama = new System.Windows.Forms.Button();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnIhracatSiparisToplama = new System.Windows.Forms.Button();
            this.btnIhracatIrsaliyesiSevk = new System.Windows.Forms.Button();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.btnDinamikDepoStokBulAnaEkran = new System.Windows.Forms.Button();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.btnSevkiyatEtiketiYazdir = new System.Windows.Forms.Button();
            this.btnYeniStok = new System.Windows.Forms.Button();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.btnNakliyeKontrollu = new System.Windows.Forms.Button();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.btnNakliyeKontrolsuz = new System.Windows.Forms.Button();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.btnGelenNakliyeKontrol = new System.Windows.Forms.Button();
            this.btnMarketEtiketi = new System.Windows.Forms.Button();
            this.tabPageEticaret = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnEticaretIadeKabul = new System.Windows.Forms.Button();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.btnEticaretSiparisToplama = new System.Windows.Forms.Button();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.btnEticaretSayim = new System.Windows.Forms.Button();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.btnEticaretRafDegistirme = new System.Windows.Forms.Button();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.btnEticaretDepolarArasiNakliye = new System.Windows.Forms.Button();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.btnETicaretGelenNakliyeKontrol = new System.Windows.Forms.Button();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.btnEticaretMalKabul = new System.Windows.Forms.Button();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.btnStokNeredeETicaret = new System.Windows.Forms.Button();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.btnSevkiyatEtiketiYazdirETicaret = new System.Windows.Forms.Button();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.btnDepolarArasiNakliye = new System.Windows.Forms.Button();
            this.btnEticaretIadeCikisi = new System.Windows.Forms.Button();
            this.btnDepolarArasiSevkEticaret = new System.Windows.Forms.Button();
            this.btnPerakendeIadeCikis = new System.Windows.Forms.Button();
            this.btnToptanIadeKabul = new System.Windows.Forms.Button();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.btnEticaretSiparisToplamaBarkodlu = new System.Windows.Forms.Button();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.btnDepoGirisFisi = new System.Windows.Forms.Button();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.btnDepoCikisFisi = new System.Windows.Forms.Button();
            this.btnUniqueEtiketBasimIslemleri = new System.Windows.Forms.Button();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.btnFire = new System.Windows.Forms.Button();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.btnUretimeSarfVerme = new System.Windows.Forms.Button();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.btnSarfCikisiDepoFisi = new System.Windows.Forms.Button();
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.btnSarfCikisiIadeFisi = new System.Windows.Forms.Button();
            this.tabPageAna = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBoxStok = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxEticaret = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxUretim = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxSiparis = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBoxCikis = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxGiris = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxDepo = new System.Windows.Forms.PictureBox();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnAnaMenu = new System.Windows.Forms.Button();
            this.btnAnaMenu2 = new System.Windows.Forms.Button();
            this.btnAnaMenu3 = new System.Windows.Forms.Button();
            this.btnAnaMenu4 = new System.Windows.Forms.Button();
            this.btnStokVirman = new System.Windows.Forms.Button();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.btnKontrolluMalGirisiIthalat = new System.Windows.Forms.Button();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.btnMillilestirme = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEximKodu = new System.Windows.Forms.TextBox();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.btnUretimeSarfVermeKontrollu = new System.Windows.Forms.Button();
            this.tabPageFason = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBoxFason = new System.Windows.Forms.PictureBox();
            this.pictureBox56 = new System.Windows.Forms.PictureBox();
            this.btnFasondanGirisFisi = new System.Windows.Forms.Button();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.btnFasonaCikisFisi = new System.Windows.Forms.Button();
            this.btnPartilotKisitlama = new System.Windows.Forms.Button();
            this.btnBekleyenSiparisler = new System.Windows.Forms.Button();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxEvrakListesi = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBoxBakim = new System.Windows.Forms.PictureBox();
            this.btnBluetoothYazici = new System.Windows.Forms.Button();
            this.btnPerakendeSatisFaturasi = new System.Windows.Forms.Button();
            this.pictureBox59 = new System.Windows.Forms.PictureBox();
            this.btnToptanSatisFaturasi = new System.Windows.Forms.Button();
            this.pictureBox58 = new System.Windows.Forms.PictureBox();
            this.btnTahsilat = new System.Windows.Forms.Button();
            this.pictureBox60 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFatura = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPageFatura = new System.Windows.Forms.TabPage();
            this.panelFatura = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.btnDisTicaretSiparisKabul = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pbVersiyonGuncelle = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPageStok.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageDepo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageGiris.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageCikis.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPageSiparis.SuspendLayout();
            this.tabPageUretim.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageEticaret.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPageAna.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabPageFason.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabPageFatura.SuspendLayout();
            this.panelFatura.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureKullanici);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.pictureYeniMesajVar);
            this.panel6.Controls.Add(this.pictureYeniMesajYok);
            this.panel6.Controls.Add(this.pictureBoxSifreDegistir);
            this.panel6.Controls.Add(this.pictureBoxAyarlar);
            this.panel6.Controls.Add(this.pbVersiyonGuncelle);
            this.panel6.Controls.Add(this.pictureKapat);
            this.panel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(480, 56);
            this.panel6.Name = "panel6";
            // 
            // pictureKullanici
            // 
            this.pictureKullanici.Location = new System.Drawing.Point(4, 8);
            this.pictureKullanici.Size = new System.Drawing.Size(40, 40);
            this.pictureKullanici.BackColor = System.Drawing.Color.White;
            this.pictureKullanici.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKullanici.Name = "pictureKullanici";
            this.pictureKullanici.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(48, 4);
            this.label13.Size = new System.Drawing.Size(190, 26);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label13.Text = "Norvelia Depo";
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(48, 30);
            this.label14.Size = new System.Drawing.Size(190, 20);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label14.Text = "Ana Menü";
            this.label14.Name = "label14";
            // 
            // pictureYeniMesajVar
            // 
            this.pictureYeniMesajVar.Location = new System.Drawing.Point(244, 8);
            this.pictureYeniMesajVar.Size = new System.Drawing.Size(40, 40);
            this.pictureYeniMesajVar.BackColor = System.Drawing.Color.White;
            this.pictureYeniMesajVar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureYeniMesajVar.Name = "pictureYeniMesajVar";
            this.pictureYeniMesajVar.TabStop = false;
            this.pictureYeniMesajVar.Click += new System.EventHandler(this.pictureYeniMesajVar_Click);
            // 
            // pictureYeniMesajYok
            // 
            this.pictureYeniMesajYok.Location = new System.Drawing.Point(244, 8);
            this.pictureYeniMesajYok.Size = new System.Drawing.Size(40, 40);
            this.pictureYeniMesajYok.BackColor = System.Drawing.Color.White;
            this.pictureYeniMesajYok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureYeniMesajYok.Name = "pictureYeniMesajYok";
            this.pictureYeniMesajYok.TabStop = false;
            this.pictureYeniMesajYok.Click += new System.EventHandler(this.pictureYeniMesajYok_Click);
            // 
            // pictureBoxSifreDegistir
            // 
            this.pictureBoxSifreDegistir.Location = new System.Drawing.Point(290, 8);
            this.pictureBoxSifreDegistir.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxSifreDegistir.BackColor = System.Drawing.Color.White;
            this.pictureBoxSifreDegistir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSifreDegistir.Name = "pictureBoxSifreDegistir";
            this.pictureBoxSifreDegistir.TabStop = false;
            this.pictureBoxSifreDegistir.Click += new System.EventHandler(this.pictureBoxSifreDegistir_Click);
            // 
            // pictureBoxAyarlar
            // 
            this.pictureBoxAyarlar.Location = new System.Drawing.Point(336, 8);
            this.pictureBoxAyarlar.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxAyarlar.BackColor = System.Drawing.Color.White;
            this.pictureBoxAyarlar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAyarlar.Name = "pictureBoxAyarlar";
            this.pictureBoxAyarlar.TabStop = false;
            this.pictureBoxAyarlar.Click += new System.EventHandler(this.pictureBoxAyarlar_Click);
            // 
            // pbVersiyonGuncelle
            // 
            this.pbVersiyonGuncelle.Location = new System.Drawing.Point(382, 8);
            this.pbVersiyonGuncelle.Size = new System.Drawing.Size(40, 40);
            this.pbVersiyonGuncelle.BackColor = System.Drawing.Color.White;
            this.pbVersiyonGuncelle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVersiyonGuncelle.Name = "pbVersiyonGuncelle";
            this.pbVersiyonGuncelle.TabStop = false;
            this.pbVersiyonGuncelle.Click += new System.EventHandler(this.pbVersiyonGuncelle_Click);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Location = new System.Drawing.Point(432, 8);
            this.pictureKapat.Size = new System.Drawing.Size(40, 40);
            this.pictureKapat.BackColor = System.Drawing.Color.White;
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.TabStop = false;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAna);
            this.tabControl1.Controls.Add(this.tabPageEticaret);
            this.tabControl1.Controls.Add(this.tabPageStok);
            this.tabControl1.Controls.Add(this.tabPageDepo);
            this.tabControl1.Controls.Add(this.tabPageGiris);
            this.tabControl1.Controls.Add(this.tabPageCikis);
            this.tabControl1.Controls.Add(this.tabPageSiparis);
            this.tabControl1.Controls.Add(this.tabPageUretim);
            this.tabControl1.Controls.Add(this.tabPageFason);
            this.tabControl1.Controls.Add(this.tabPageFatura);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPageAna
            // 
            this.tabPageAna.Controls.Add(this.panel9);
            this.tabPageAna.Text = "Ana Menü";
            this.tabPageAna.Name = "tabPageAna";
            this.tabPageAna.BackColor = System.Drawing.Color.White;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBoxEticaret);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.pictureBoxStok);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.pictureBoxDepo);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.pictureBoxGiris);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.pictureBoxCikis);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.pictureBoxSiparis);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.pictureBoxUretim);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.pictureBoxFason);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.pictureBoxFatura);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this.pictureBoxEvrakListesi);
            this.panel9.Controls.Add(this.label10);
            this.panel9.Controls.Add(this.pictureBoxBakim);
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this.pictureBox50);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.AutoScroll = true;
            this.panel9.Name = "panel9";
            // 
            // pictureBoxEticaret
            // 
            this.pictureBoxEticaret.Location = new System.Drawing.Point(30, 10);
            this.pictureBoxEticaret.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxEticaret.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxEticaret.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEticaret.Name = "pictureBoxEticaret";
            this.pictureBoxEticaret.TabStop = false;
            this.pictureBoxEticaret.Click += new System.EventHandler(this.pictureBoxEticaret_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 100);
            this.label1.Size = new System.Drawing.Size(142, 26);
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Text = "E-Ticaret";
            this.label1.Name = "label1";
            // 
            // pictureBoxStok
            // 
            this.pictureBoxStok.Location = new System.Drawing.Point(182, 10);
            this.pictureBoxStok.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxStok.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStok.Name = "pictureBoxStok";
            this.pictureBoxStok.TabStop = false;
            this.pictureBoxStok.Click += new System.EventHandler(this.pictureBoxStok_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(166, 100);
            this.label2.Size = new System.Drawing.Size(142, 26);
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Text = "Stok";
            this.label2.Name = "label2";
            // 
            // pictureBoxDepo
            // 
            this.pictureBoxDepo.Location = new System.Drawing.Point(334, 10);
            this.pictureBoxDepo.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxDepo.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxDepo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDepo.Name = "pictureBoxDepo";
            this.pictureBoxDepo.TabStop = false;
            this.pictureBoxDepo.Click += new System.EventHandler(this.pictureBoxDepo_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(318, 100);
            this.label3.Size = new System.Drawing.Size(142, 26);
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Text = "Depo";
            this.label3.Name = "label3";
            // 
            // pictureBoxGiris
            // 
            this.pictureBoxGiris.Location = new System.Drawing.Point(30, 138);
            this.pictureBoxGiris.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxGiris.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxGiris.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGiris.Name = "pictureBoxGiris";
            this.pictureBoxGiris.TabStop = false;
            this.pictureBoxGiris.Click += new System.EventHandler(this.pictureBoxGiris_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 228);
            this.label4.Size = new System.Drawing.Size(142, 26);
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Text = "Giriş";
            this.label4.Name = "label4";
            // 
            // pictureBoxCikis
            // 
            this.pictureBoxCikis.Location = new System.Drawing.Point(182, 138);
            this.pictureBoxCikis.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxCikis.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxCikis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCikis.Name = "pictureBoxCikis";
            this.pictureBoxCikis.TabStop = false;
            this.pictureBoxCikis.Click += new System.EventHandler(this.pictureBoxCikis_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(166, 228);
            this.label5.Size = new System.Drawing.Size(142, 26);
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Text = "Çıkış";
            this.label5.Name = "label5";
            // 
            // pictureBoxSiparis
            // 
            this.pictureBoxSiparis.Location = new System.Drawing.Point(334, 138);
            this.pictureBoxSiparis.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxSiparis.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxSiparis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSiparis.Name = "pictureBoxSiparis";
            this.pictureBoxSiparis.TabStop = false;
            this.pictureBoxSiparis.Click += new System.EventHandler(this.pictureBoxSiparis_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(318, 228);
            this.label6.Size = new System.Drawing.Size(142, 26);
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Text = "Sipariş";
            this.label6.Name = "label6";
            // 
            // pictureBoxUretim
            // 
            this.pictureBoxUretim.Location = new System.Drawing.Point(30, 266);
            this.pictureBoxUretim.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxUretim.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxUretim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUretim.Name = "pictureBoxUretim";
            this.pictureBoxUretim.TabStop = false;
            this.pictureBoxUretim.Click += new System.EventHandler(this.pictureBoxUretim_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(14, 356);
            this.label7.Size = new System.Drawing.Size(142, 26);
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Text = "Üretim";
            this.label7.Name = "label7";
            // 
            // pictureBoxFason
            // 
            this.pictureBoxFason.Location = new System.Drawing.Point(182, 266);
            this.pictureBoxFason.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxFason.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxFason.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFason.Name = "pictureBoxFason";
            this.pictureBoxFason.TabStop = false;
            this.pictureBoxFason.Click += new System.EventHandler(this.pictureBoxFason_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(166, 356);
            this.label9.Size = new System.Drawing.Size(142, 26);
            this.label9.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Text = "Fason";
            this.label9.Name = "label9";
            // 
            // pictureBoxFatura
            // 
            this.pictureBoxFatura.Location = new System.Drawing.Point(334, 266);
            this.pictureBoxFatura.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxFatura.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxFatura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFatura.Name = "pictureBoxFatura";
            this.pictureBoxFatura.TabStop = false;
            this.pictureBoxFatura.Click += new System.EventHandler(this.pictureBoxFatura_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(318, 356);
            this.label12.Size = new System.Drawing.Size(142, 26);
            this.label12.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label12.Text = "Fatura";
            this.label12.Name = "label12";
            // 
            // pictureBoxEvrakListesi
            // 
            this.pictureBoxEvrakListesi.Location = new System.Drawing.Point(30, 394);
            this.pictureBoxEvrakListesi.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxEvrakListesi.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxEvrakListesi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakListesi.Name = "pictureBoxEvrakListesi";
            this.pictureBoxEvrakListesi.TabStop = false;
            this.pictureBoxEvrakListesi.Click += new System.EventHandler(this.pictureBoxEvrakListesi_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 484);
            this.label10.Size = new System.Drawing.Size(142, 26);
            this.label10.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label10.Text = "Evrak Listesi";
            this.label10.Name = "label10";
            // 
            // pictureBoxBakim
            // 
            this.pictureBoxBakim.Location = new System.Drawing.Point(182, 394);
            this.pictureBoxBakim.Size = new System.Drawing.Size(110, 86);
            this.pictureBoxBakim.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBoxBakim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBakim.Name = "pictureBoxBakim";
            this.pictureBoxBakim.TabStop = false;
            this.pictureBoxBakim.Click += new System.EventHandler(this.pictureBoxBakim_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(166, 484);
            this.label11.Size = new System.Drawing.Size(142, 26);
            this.label11.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label11.Text = "Bakım";
            this.label11.Name = "label11";
            // 
            // pictureBox50
            // 
            this.pictureBox50.Location = new System.Drawing.Point(170, 526);
            this.pictureBox50.Size = new System.Drawing.Size(120, 40);
            this.pictureBox50.BackColor = System.Drawing.Color.White;
            this.pictureBox50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.TabStop = false;
            // 
            // tabPageEticaret
            // 
            this.tabPageEticaret.Controls.Add(this.panel7);
            this.tabPageEticaret.Controls.Add(this.panel8);
            this.tabPageEticaret.Text = "E-Ticaret";
            this.tabPageEticaret.Name = "tabPageEticaret";
            this.tabPageEticaret.BackColor = System.Drawing.Color.White;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox42);
            this.panel7.Controls.Add(this.pictureBox35);
            this.panel7.Controls.Add(this.btnEticaretSiparisToplama);
            this.panel7.Controls.Add(this.pictureBox44);
            this.panel7.Controls.Add(this.btnEticaretSiparisToplamaBarkodlu);
            this.panel7.Controls.Add(this.pictureBox40);
            this.panel7.Controls.Add(this.btnEticaretMalKabul);
            this.panel7.Controls.Add(this.pictureBox34);
            this.panel7.Controls.Add(this.btnEticaretIadeKabul);
            this.panel7.Controls.Add(this.btnToptanIadeKabul);
            this.panel7.Controls.Add(this.btnEticaretIadeCikisi);
            this.panel7.Controls.Add(this.pictureBox43);
            this.panel7.Controls.Add(this.btnPerakendeIadeCikis);
            this.panel7.Controls.Add(this.pictureBox33);
            this.panel7.Controls.Add(this.btnEticaretSayim);
            this.panel7.Controls.Add(this.pictureBox37);
            this.panel7.Controls.Add(this.btnEticaretRafDegistirme);
            this.panel7.Controls.Add(this.pictureBox36);
            this.panel7.Controls.Add(this.btnEticaretDepolarArasiNakliye);
            this.panel7.Controls.Add(this.pictureBox39);
            this.panel7.Controls.Add(this.btnETicaretGelenNakliyeKontrol);
            this.panel7.Controls.Add(this.btnDepolarArasiSevkEticaret);
            this.panel7.Controls.Add(this.pictureBox38);
            this.panel7.Controls.Add(this.btnStokNeredeETicaret);
            this.panel7.Controls.Add(this.pictureBox41);
            this.panel7.Controls.Add(this.btnSevkiyatEtiketiYazdirETicaret);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.AutoScroll = true;
            this.panel7.Name = "panel7";
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(420, 4);
            this.pictureBox42.Size = new System.Drawing.Size(36, 36);
            this.pictureBox42.BackColor = System.Drawing.Color.IndianRed;
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Click += new System.EventHandler(this.pictureBox42_Click);
            // 
            // pictureBox35
            // 
            this.pictureBox35.Location = new System.Drawing.Point(6, 44);
            this.pictureBox35.Size = new System.Drawing.Size(40, 40);
            this.pictureBox35.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.TabStop = false;
            // 
            // btnEticaretSiparisToplama
            // 
            this.btnEticaretSiparisToplama.Location = new System.Drawing.Point(52, 44);
            this.btnEticaretSiparisToplama.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretSiparisToplama.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSiparisToplama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretSiparisToplama.Text = "E-Ticaret Sipariş Toplama";
            this.btnEticaretSiparisToplama.Name = "btnEticaretSiparisToplama";
            this.btnEticaretSiparisToplama.Click += new System.EventHandler(this.btnEticaretSiparisToplama_Click);
            // 
            // pictureBox44
            // 
            this.pictureBox44.Location = new System.Drawing.Point(6, 90);
            this.pictureBox44.Size = new System.Drawing.Size(40, 40);
            this.pictureBox44.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.TabStop = false;
            // 
            // btnEticaretSiparisToplamaBarkodlu
            // 
            this.btnEticaretSiparisToplamaBarkodlu.Location = new System.Drawing.Point(52, 90);
            this.btnEticaretSiparisToplamaBarkodlu.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretSiparisToplamaBarkodlu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSiparisToplamaBarkodlu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretSiparisToplamaBarkodlu.Text = "E-Ticaret Sipariş Toplama (Barkodlu)";
            this.btnEticaretSiparisToplamaBarkodlu.Name = "btnEticaretSiparisToplamaBarkodlu";
            this.btnEticaretSiparisToplamaBarkodlu.Click += new System.EventHandler(this.btnEticaretSiparisToplamaBarkodlu_Click);
            // 
            // pictureBox40
            // 
            this.pictureBox40.Location = new System.Drawing.Point(6, 136);
            this.pictureBox40.Size = new System.Drawing.Size(40, 40);
            this.pictureBox40.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.TabStop = false;
            // 
            // btnEticaretMalKabul
            // 
            this.btnEticaretMalKabul.Location = new System.Drawing.Point(52, 136);
            this.btnEticaretMalKabul.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretMalKabul.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretMalKabul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretMalKabul.Text = "E-Ticaret Mal Kabul";
            this.btnEticaretMalKabul.Name = "btnEticaretMalKabul";
            this.btnEticaretMalKabul.Click += new System.EventHandler(this.btnEticaretMalKabul_Click);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(6, 182);
            this.pictureBox34.Size = new System.Drawing.Size(40, 40);
            this.pictureBox34.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Click += new System.EventHandler(this.pictureBox34_Click);
            // 
            // btnEticaretIadeKabul
            // 
            this.btnEticaretIadeKabul.Location = new System.Drawing.Point(52, 182);
            this.btnEticaretIadeKabul.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretIadeKabul.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretIadeKabul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretIadeKabul.Text = "E-Ticaret İade Kabul (Perakende)";
            this.btnEticaretIadeKabul.Name = "btnEticaretIadeKabul";
            this.btnEticaretIadeKabul.Click += new System.EventHandler(this.btnEticaretIadeKabul_Click);
            // 
            // btnToptanIadeKabul
            // 
            this.btnToptanIadeKabul.Location = new System.Drawing.Point(52, 228);
            this.btnToptanIadeKabul.Size = new System.Drawing.Size(390, 40);
            this.btnToptanIadeKabul.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnToptanIadeKabul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToptanIadeKabul.Text = "Toptan İade Kabul";
            this.btnToptanIadeKabul.Name = "btnToptanIadeKabul";
            this.btnToptanIadeKabul.Click += new System.EventHandler(this.btnToptanIadeKabul_Click);
            // 
            // btnEticaretIadeCikisi
            // 
            this.btnEticaretIadeCikisi.Location = new System.Drawing.Point(52, 274);
            this.btnEticaretIadeCikisi.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretIadeCikisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretIadeCikisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretIadeCikisi.Text = "E-Ticaret İade Çıkışı (Toptan)";
            this.btnEticaretIadeCikisi.Name = "btnEticaretIadeCikisi";
            this.btnEticaretIadeCikisi.Click += new System.EventHandler(this.btnEticaretIadeCikisi_Click);
            // 
            // pictureBox43
            // 
            this.pictureBox43.Location = new System.Drawing.Point(6, 320);
            this.pictureBox43.Size = new System.Drawing.Size(40, 40);
            this.pictureBox43.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.TabStop = false;
            // 
            // btnPerakendeIadeCikis
            // 
            this.btnPerakendeIadeCikis.Location = new System.Drawing.Point(52, 320);
            this.btnPerakendeIadeCikis.Size = new System.Drawing.Size(390, 40);
            this.btnPerakendeIadeCikis.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnPerakendeIadeCikis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPerakendeIadeCikis.Text = "Perakende İade Çıkış";
            this.btnPerakendeIadeCikis.Name = "btnPerakendeIadeCikis";
            this.btnPerakendeIadeCikis.Click += new System.EventHandler(this.btnPerakendeIadeCikis_Click);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Location = new System.Drawing.Point(6, 366);
            this.pictureBox33.Size = new System.Drawing.Size(40, 40);
            this.pictureBox33.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.TabStop = false;
            // 
            // btnEticaretSayim
            // 
            this.btnEticaretSayim.Location = new System.Drawing.Point(52, 366);
            this.btnEticaretSayim.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretSayim.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretSayim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretSayim.Text = "E-Ticaret Sayım";
            this.btnEticaretSayim.Name = "btnEticaretSayim";
            this.btnEticaretSayim.Click += new System.EventHandler(this.btnEticaretSayim_Click);
            // 
            // pictureBox37
            // 
            this.pictureBox37.Location = new System.Drawing.Point(6, 412);
            this.pictureBox37.Size = new System.Drawing.Size(40, 40);
            this.pictureBox37.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.TabStop = false;
            // 
            // btnEticaretRafDegistirme
            // 
            this.btnEticaretRafDegistirme.Location = new System.Drawing.Point(52, 412);
            this.btnEticaretRafDegistirme.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretRafDegistirme.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretRafDegistirme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretRafDegistirme.Text = "E-Ticaret Raf Değiştirme";
            this.btnEticaretRafDegistirme.Name = "btnEticaretRafDegistirme";
            this.btnEticaretRafDegistirme.Click += new System.EventHandler(this.btnEticaretRafDegistirme_Click);
            // 
            // pictureBox36
            // 
            this.pictureBox36.Location = new System.Drawing.Point(6, 458);
            this.pictureBox36.Size = new System.Drawing.Size(40, 40);
            this.pictureBox36.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.TabStop = false;
            // 
            // btnEticaretDepolarArasiNakliye
            // 
            this.btnEticaretDepolarArasiNakliye.Location = new System.Drawing.Point(52, 458);
            this.btnEticaretDepolarArasiNakliye.Size = new System.Drawing.Size(390, 40);
            this.btnEticaretDepolarArasiNakliye.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEticaretDepolarArasiNakliye.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEticaretDepolarArasiNakliye.Text = "E-Ticaret Depolar Arası Nakliye";
            this.btnEticaretDepolarArasiNakliye.Name = "btnEticaretDepolarArasiNakliye";
            this.btnEticaretDepolarArasiNakliye.Click += new System.EventHandler(this.btnEticaretDepolarArasiNakliye_Click);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Location = new System.Drawing.Point(6, 504);
            this.pictureBox39.Size = new System.Drawing.Size(40, 40);
            this.pictureBox39.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.TabStop = false;
            // 
            // btnETicaretGelenNakliyeKontrol
            // 
            this.btnETicaretGelenNakliyeKontrol.Location = new System.Drawing.Point(52, 504);
            this.btnETicaretGelenNakliyeKontrol.Size = new System.Drawing.Size(390, 40);
            this.btnETicaretGelenNakliyeKontrol.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnETicaretGelenNakliyeKontrol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnETicaretGelenNakliyeKontrol.Text = "E-Ticaret Gelen Nakliye Kontrol";
            this.btnETicaretGelenNakliyeKontrol.Name = "btnETicaretGelenNakliyeKontrol";
            this.btnETicaretGelenNakliyeKontrol.Click += new System.EventHandler(this.btnETicaretGelenNakliyeKontrol_Click);
            // 
            // btnDepolarArasiSevkEticaret
            // 
            this.btnDepolarArasiSevkEticaret.Location = new System.Drawing.Point(52, 550);
            this.btnDepolarArasiSevkEticaret.Size = new System.Drawing.Size(390, 40);
            this.btnDepolarArasiSevkEticaret.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSevkEticaret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepolarArasiSevkEticaret.Text = "Depolar Arası Sevk";
            this.btnDepolarArasiSevkEticaret.Name = "btnDepolarArasiSevkEticaret";
            this.btnDepolarArasiSevkEticaret.Click += new System.EventHandler(this.btnDepolarArasiSevkEticaret_Click);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Location = new System.Drawing.Point(6, 596);
            this.pictureBox38.Size = new System.Drawing.Size(40, 40);
            this.pictureBox38.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.TabStop = false;
            // 
            // btnStokNeredeETicaret
            // 
            this.btnStokNeredeETicaret.Location = new System.Drawing.Point(52, 596);
            this.btnStokNeredeETicaret.Size = new System.Drawing.Size(390, 40);
            this.btnStokNeredeETicaret.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnStokNeredeETicaret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStokNeredeETicaret.Text = "Stok Nerede";
            this.btnStokNeredeETicaret.Name = "btnStokNeredeETicaret";
            this.btnStokNeredeETicaret.Click += new System.EventHandler(this.btnStokNeredeETicaret_Click);
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(6, 642);
            this.pictureBox41.Size = new System.Drawing.Size(40, 40);
            this.pictureBox41.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.TabStop = false;
            // 
            // btnSevkiyatEtiketiYazdirETicaret
            // 
            this.btnSevkiyatEtiketiYazdirETicaret.Location = new System.Drawing.Point(52, 642);
            this.btnSevkiyatEtiketiYazdirETicaret.Size = new System.Drawing.Size(390, 40);
            this.btnSevkiyatEtiketiYazdirETicaret.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSevkiyatEtiketiYazdirETicaret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSevkiyatEtiketiYazdirETicaret.Text = "Sevkiyat Etiketi Yazdır";
            this.btnSevkiyatEtiketiYazdirETicaret.Name = "btnSevkiyatEtiketiYazdirETicaret";
            this.btnSevkiyatEtiketiYazdirETicaret.Click += new System.EventHandler(this.btnSevkiyatEtiketiYazdirETicaret_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnAnaMenu);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Size = new System.Drawing.Size(472, 50);
            this.panel8.Name = "panel8";
            // 
            // btnAnaMenu
            // 
            this.btnAnaMenu.Location = new System.Drawing.Point(52, 4);
            this.btnAnaMenu.Size = new System.Drawing.Size(390, 42);
            this.btnAnaMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnaMenu.Text = "Ana Menü";
            this.btnAnaMenu.Name = "btnAnaMenu";
            this.btnAnaMenu.Click += new System.EventHandler(this.btnAnaMenu_Click);
            // 
            // tabPageStok
            // 
            this.tabPageStok.Controls.Add(this.panel1);
            this.tabPageStok.Controls.Add(this.panel11);
            this.tabPageStok.Text = "Stok";
            this.tabPageStok.Name = "tabPageStok";
            this.tabPageStok.BackColor = System.Drawing.Color.White;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnStokKartiIslemleri);
            this.panel1.Controls.Add(this.pictureBox29);
            this.panel1.Controls.Add(this.btnYeniStok);
            this.panel1.Controls.Add(this.pictureBoxEtiket);
            this.panel1.Controls.Add(this.btnEtiketBasimIslemleri);
            this.panel1.Controls.Add(this.pictureBox21);
            this.panel1.Controls.Add(this.btnEtiketStandart);
            this.panel1.Controls.Add(this.btnMarketEtiketi);
            this.panel1.Controls.Add(this.pictureBox46);
            this.panel1.Controls.Add(this.btnUniqueEtiketBasimIslemleri);
            this.panel1.Controls.Add(this.pictureBox59);
            this.panel1.Controls.Add(this.btnBluetoothYazici);
            this.panel1.Controls.Add(this.pictureBox28);
            this.panel1.Controls.Add(this.btnSevkiyatEtiketiYazdir);
            this.panel1.Controls.Add(this.pictureBox27);
            this.panel1.Controls.Add(this.btnDinamikDepoStokBulAnaEkran);
            this.panel1.Controls.Add(this.pictureBox51);
            this.panel1.Controls.Add(this.btnStokVirman);
            this.panel1.Controls.Add(this.pictureBox57);
            this.panel1.Controls.Add(this.btnPartilotKisitlama);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.Name = "panel1";
            // 
            // btnStokKartiIslemleri
            // 
            this.btnStokKartiIslemleri.Location = new System.Drawing.Point(52, 8);
            this.btnStokKartiIslemleri.Size = new System.Drawing.Size(390, 40);
            this.btnStokKartiIslemleri.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnStokKartiIslemleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStokKartiIslemleri.Text = "Stok Kartı İşlemleri";
            this.btnStokKartiIslemleri.Name = "btnStokKartiIslemleri";
            this.btnStokKartiIslemleri.Click += new System.EventHandler(this.btnStokKartiIslemleri_Click);
            // 
            // pictureBox29
            // 
            this.pictureBox29.Location = new System.Drawing.Point(6, 54);
            this.pictureBox29.Size = new System.Drawing.Size(40, 40);
            this.pictureBox29.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.TabStop = false;
            // 
            // btnYeniStok
            // 
            this.btnYeniStok.Location = new System.Drawing.Point(52, 54);
            this.btnYeniStok.Size = new System.Drawing.Size(390, 40);
            this.btnYeniStok.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnYeniStok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeniStok.Text = "Yeni Stok";
            this.btnYeniStok.Name = "btnYeniStok";
            this.btnYeniStok.Click += new System.EventHandler(this.btnYeniStok_Click);
            // 
            // pictureBoxEtiket
            // 
            this.pictureBoxEtiket.Location = new System.Drawing.Point(6, 100);
            this.pictureBoxEtiket.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxEtiket.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxEtiket.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEtiket.Name = "pictureBoxEtiket";
            this.pictureBoxEtiket.TabStop = false;
            // 
            // btnEtiketBasimIslemleri
            // 
            this.btnEtiketBasimIslemleri.Location = new System.Drawing.Point(52, 100);
            this.btnEtiketBasimIslemleri.Size = new System.Drawing.Size(390, 40);
            this.btnEtiketBasimIslemleri.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEtiketBasimIslemleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEtiketBasimIslemleri.Text = "Etiket Basım İşlemleri";
            this.btnEtiketBasimIslemleri.Name = "btnEtiketBasimIslemleri";
            this.btnEtiketBasimIslemleri.Click += new System.EventHandler(this.btnEtiketBasimIslemleri_Click);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(6, 146);
            this.pictureBox21.Size = new System.Drawing.Size(40, 40);
            this.pictureBox21.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.TabStop = false;
            // 
            // btnEtiketStandart
            // 
            this.btnEtiketStandart.Location = new System.Drawing.Point(52, 146);
            this.btnEtiketStandart.Size = new System.Drawing.Size(390, 40);
            this.btnEtiketStandart.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnEtiketStandart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEtiketStandart.Text = "Etiket Standart";
            this.btnEtiketStandart.Name = "btnEtiketStandart";
            this.btnEtiketStandart.Click += new System.EventHandler(this.btnEtiketStandart_Click);
            // 
            // btnMarketEtiketi
            // 
            this.btnMarketEtiketi.Location = new System.Drawing.Point(52, 192);
            this.btnMarketEtiketi.Size = new System.Drawing.Size(390, 40);
            this.btnMarketEtiketi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMarketEtiketi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarketEtiketi.Text = "Market Etiketi";
            this.btnMarketEtiketi.Name = "btnMarketEtiketi";
            this.btnMarketEtiketi.Click += new System.EventHandler(this.btnMarketEtiketi_Click);
            // 
            // pictureBox46
            // 
            this.pictureBox46.Location = new System.Drawing.Point(6, 238);
            this.pictureBox46.Size = new System.Drawing.Size(40, 40);
            this.pictureBox46.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.TabStop = false;
            // 
            // btnUniqueEtiketBasimIslemleri
            // 
            this.btnUniqueEtiketBasimIslemleri.Location = new System.Drawing.Point(52, 238);
            this.btnUniqueEtiketBasimIslemleri.Size = new System.Drawing.Size(390, 40);
            this.btnUniqueEtiketBasimIslemleri.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnUniqueEtiketBasimIslemleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUniqueEtiketBasimIslemleri.Text = "Unique Etiket Basım İşlemleri";
            this.btnUniqueEtiketBasimIslemleri.Name = "btnUniqueEtiketBasimIslemleri";
            this.btnUniqueEtiketBasimIslemleri.Click += new System.EventHandler(this.btnUniqueEtiketBasimIslemleri_Click);
            // 
            // pictureBox59
            // 
            this.pictureBox59.Location = new System.Drawing.Point(6, 284);
            this.pictureBox59.Size = new System.Drawing.Size(40, 40);
            this.pictureBox59.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.TabStop = false;
            // 
            // btnBluetoothYazici
            // 
            this.btnBluetoothYazici.Location = new System.Drawing.Point(52, 284);
            this.btnBluetoothYazici.Size = new System.Drawing.Size(390, 40);
            this.btnBluetoothYazici.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnBluetoothYazici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBluetoothYazici.Text = "Bluetooth Yazıcı";
            this.btnBluetoothYazici.Name = "btnBluetoothYazici";
            this.btnBluetoothYazici.Click += new System.EventHandler(this.btnBluetoothYazici_Click);
            // 
            // pictureBox28
            // 
            this.pictureBox28.Location = new System.Drawing.Point(6, 330);
            this.pictureBox28.Size = new System.Drawing.Size(40, 40);
            this.pictureBox28.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.TabStop = false;
            // 
            // btnSevkiyatEtiketiYazdir
            // 
            this.btnSevkiyatEtiketiYazdir.Location = new System.Drawing.Point(52, 330);
            this.btnSevkiyatEtiketiYazdir.Size = new System.Drawing.Size(390, 40);
            this.btnSevkiyatEtiketiYazdir.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSevkiyatEtiketiYazdir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSevkiyatEtiketiYazdir.Text = "Sevkiyat Etiketi Yazdır";
            this.btnSevkiyatEtiketiYazdir.Name = "btnSevkiyatEtiketiYazdir";
            this.btnSevkiyatEtiketiYazdir.Click += new System.EventHandler(this.btnSevkiyatEtiketiYazdir_Click);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Location = new System.Drawing.Point(6, 376);
            this.pictureBox27.Size = new System.Drawing.Size(40, 40);
            this.pictureBox27.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.TabStop = false;
            // 
            // btnDinamikDepoStokBulAnaEkran
            // 
            this.btnDinamikDepoStokBulAnaEkran.Location = new System.Drawing.Point(52, 376);
            this.btnDinamikDepoStokBulAnaEkran.Size = new System.Drawing.Size(390, 40);
            this.btnDinamikDepoStokBulAnaEkran.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDinamikDepoStokBulAnaEkran.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDinamikDepoStokBulAnaEkran.Text = "Dinamik Depo Stok Bul";
            this.btnDinamikDepoStokBulAnaEkran.Name = "btnDinamikDepoStokBulAnaEkran";
            this.btnDinamikDepoStokBulAnaEkran.Click += new System.EventHandler(this.btnDinamikDepoStokBulAnaEkran_Click);
            // 
            // pictureBox51
            // 
            this.pictureBox51.Location = new System.Drawing.Point(6, 422);
            this.pictureBox51.Size = new System.Drawing.Size(40, 40);
            this.pictureBox51.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.TabStop = false;
            // 
            // btnStokVirman
            // 
            this.btnStokVirman.Location = new System.Drawing.Point(52, 422);
            this.btnStokVirman.Size = new System.Drawing.Size(390, 40);
            this.btnStokVirman.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnStokVirman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStokVirman.Text = "Stok Virman";
            this.btnStokVirman.Name = "btnStokVirman";
            this.btnStokVirman.Click += new System.EventHandler(this.btnStokVirman_Click);
            // 
            // pictureBox57
            // 
            this.pictureBox57.Location = new System.Drawing.Point(6, 468);
            this.pictureBox57.Size = new System.Drawing.Size(40, 40);
            this.pictureBox57.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.TabStop = false;
            // 
            // btnPartilotKisitlama
            // 
            this.btnPartilotKisitlama.Location = new System.Drawing.Point(52, 468);
            this.btnPartilotKisitlama.Size = new System.Drawing.Size(390, 40);
            this.btnPartilotKisitlama.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnPartilotKisitlama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPartilotKisitlama.Text = "Parti/Lot Kısıtlama";
            this.btnPartilotKisitlama.Name = "btnPartilotKisitlama";
            this.btnPartilotKisitlama.Click += new System.EventHandler(this.btnPartilotKisitlama_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnAnaMenu2);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Size = new System.Drawing.Size(472, 50);
            this.panel11.Name = "panel11";
            // 
            // btnAnaMenu2
            // 
            this.btnAnaMenu2.Location = new System.Drawing.Point(52, 4);
            this.btnAnaMenu2.Size = new System.Drawing.Size(390, 42);
            this.btnAnaMenu2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnaMenu2.Text = "Ana Menü";
            this.btnAnaMenu2.Name = "btnAnaMenu2";
            this.btnAnaMenu2.Click += new System.EventHandler(this.btnAnaMenu2_Click);
            // 
            // tabPageDepo
            // 
            this.tabPageDepo.Controls.Add(this.panel2);
            this.tabPageDepo.Controls.Add(this.panel12);
            this.tabPageDepo.Text = "Depo";
            this.tabPageDepo.Name = "tabPageDepo";
            this.tabPageDepo.BackColor = System.Drawing.Color.White;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBoxDepoSayim);
            this.panel2.Controls.Add(this.btnDepoSayimIslemleri);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.btnDepoGiris);
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.btnDepoCikis);
            this.panel2.Controls.Add(this.pictureBox45);
            this.panel2.Controls.Add(this.btnDepoGirisFisi);
            this.panel2.Controls.Add(this.pictureBox47);
            this.panel2.Controls.Add(this.btnDepoCikisFisi);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.btnDepolarArasiSiparis);
            this.panel2.Controls.Add(this.pictureBox7);
            this.panel2.Controls.Add(this.btnDepolarArasiSevk);
            this.panel2.Controls.Add(this.pictureBox8);
            this.panel2.Controls.Add(this.btnDepolarArasiKontrolluDepoSevk);
            this.panel2.Controls.Add(this.btnDepolarArasiNakliye);
            this.panel2.Controls.Add(this.pictureBox30);
            this.panel2.Controls.Add(this.btnNakliyeKontrollu);
            this.panel2.Controls.Add(this.pictureBox31);
            this.panel2.Controls.Add(this.btnNakliyeKontrolsuz);
            this.panel2.Controls.Add(this.pictureBox32);
            this.panel2.Controls.Add(this.btnGelenNakliyeKontrol);
            this.panel2.Controls.Add(this.pictureBox16);
            this.panel2.Controls.Add(this.btnAdresYerdegistirme);
            this.panel2.Controls.Add(this.pictureBox25);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.AutoScroll = true;
            this.panel2.Name = "panel2";
            // 
            // pictureBoxDepoSayim
            // 
            this.pictureBoxDepoSayim.Location = new System.Drawing.Point(6, 8);
            this.pictureBoxDepoSayim.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxDepoSayim.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxDepoSayim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDepoSayim.Name = "pictureBoxDepoSayim";
            this.pictureBoxDepoSayim.TabStop = false;
            // 
            // btnDepoSayimIslemleri
            // 
            this.btnDepoSayimIslemleri.Location = new System.Drawing.Point(52, 8);
            this.btnDepoSayimIslemleri.Size = new System.Drawing.Size(390, 40);
            this.btnDepoSayimIslemleri.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepoSayimIslemleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepoSayimIslemleri.Text = "Depo Sayım İşlemleri";
            this.btnDepoSayimIslemleri.Name = "btnDepoSayimIslemleri";
            this.btnDepoSayimIslemleri.Click += new System.EventHandler(this.btnDepoSayimIslemleri_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(6, 54);
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // btnDepoGiris
            // 
            this.btnDepoGiris.Location = new System.Drawing.Point(52, 54);
            this.btnDepoGiris.Size = new System.Drawing.Size(390, 40);
            this.btnDepoGiris.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepoGiris.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepoGiris.Text = "Depo Giriş";
            this.btnDepoGiris.Name = "btnDepoGiris";
            this.btnDepoGiris.Click += new System.EventHandler(this.btnDepoGiris_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(6, 100);
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // btnDepoCikis
            // 
            this.btnDepoCikis.Location = new System.Drawing.Point(52, 100);
            this.btnDepoCikis.Size = new System.Drawing.Size(390, 40);
            this.btnDepoCikis.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepoCikis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepoCikis.Text = "Depo Çıkış";
            this.btnDepoCikis.Name = "btnDepoCikis";
            this.btnDepoCikis.Click += new System.EventHandler(this.btnDepoCikis_Click);
            // 
            // pictureBox45
            // 
            this.pictureBox45.Location = new System.Drawing.Point(6, 146);
            this.pictureBox45.Size = new System.Drawing.Size(40, 40);
            this.pictureBox45.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.TabStop = false;
            // 
            // btnDepoGirisFisi
            // 
            this.btnDepoGirisFisi.Location = new System.Drawing.Point(52, 146);
            this.btnDepoGirisFisi.Size = new System.Drawing.Size(390, 40);
            this.btnDepoGirisFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepoGirisFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepoGirisFisi.Text = "Depo Giriş Fişi";
            this.btnDepoGirisFisi.Name = "btnDepoGirisFisi";
            this.btnDepoGirisFisi.Click += new System.EventHandler(this.btnDepoGirisFisi_Click);
            // 
            // pictureBox47
            // 
            this.pictureBox47.Location = new System.Drawing.Point(6, 192);
            this.pictureBox47.Size = new System.Drawing.Size(40, 40);
            this.pictureBox47.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.TabStop = false;
            // 
            // btnDepoCikisFisi
            // 
            this.btnDepoCikisFisi.Location = new System.Drawing.Point(52, 192);
            this.btnDepoCikisFisi.Size = new System.Drawing.Size(390, 40);
            this.btnDepoCikisFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepoCikisFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepoCikisFisi.Text = "Depo Çıkış Fişi";
            this.btnDepoCikisFisi.Name = "btnDepoCikisFisi";
            this.btnDepoCikisFisi.Click += new System.EventHandler(this.btnDepoCikisFisi_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(6, 238);
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // btnDepolarArasiSiparis
            // 
            this.btnDepolarArasiSiparis.Location = new System.Drawing.Point(52, 238);
            this.btnDepolarArasiSiparis.Size = new System.Drawing.Size(390, 40);
            this.btnDepolarArasiSiparis.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSiparis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepolarArasiSiparis.Text = "Depolar Arası Sipariş";
            this.btnDepolarArasiSiparis.Name = "btnDepolarArasiSiparis";
            this.btnDepolarArasiSiparis.Click += new System.EventHandler(this.btnDepolarArasiSiparis_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(6, 284);
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // btnDepolarArasiSevk
            // 
            this.btnDepolarArasiSevk.Location = new System.Drawing.Point(52, 284);
            this.btnDepolarArasiSevk.Size = new System.Drawing.Size(390, 40);
            this.btnDepolarArasiSevk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiSevk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepolarArasiSevk.Text = "Depolar Arası Sevk";
            this.btnDepolarArasiSevk.Name = "btnDepolarArasiSevk";
            this.btnDepolarArasiSevk.Click += new System.EventHandler(this.btnDepolarArasiSevk_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(6, 330);
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // btnDepolarArasiKontrolluDepoSevk
            // 
            this.btnDepolarArasiKontrolluDepoSevk.Location = new System.Drawing.Point(52, 330);
            this.btnDepolarArasiKontrolluDepoSevk.Size = new System.Drawing.Size(390, 40);
            this.btnDepolarArasiKontrolluDepoSevk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiKontrolluDepoSevk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepolarArasiKontrolluDepoSevk.Text = "Depolar Arası Kontrollü Depo Sevk";
            this.btnDepolarArasiKontrolluDepoSevk.Name = "btnDepolarArasiKontrolluDepoSevk";
            this.btnDepolarArasiKontrolluDepoSevk.Click += new System.EventHandler(this.btnDepolarArasiKontrolluDepoSevk_Click);
            // 
            // btnDepolarArasiNakliye
            // 
            this.btnDepolarArasiNakliye.Location = new System.Drawing.Point(52, 376);
            this.btnDepolarArasiNakliye.Size = new System.Drawing.Size(390, 40);
            this.btnDepolarArasiNakliye.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDepolarArasiNakliye.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDepolarArasiNakliye.Text = "Depolar Arası Nakliye";
            this.btnDepolarArasiNakliye.Name = "btnDepolarArasiNakliye";
            this.btnDepolarArasiNakliye.Click += new System.EventHandler(this.btnDepolarArasiNakliye_Click);
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(6, 422);
            this.pictureBox30.Size = new System.Drawing.Size(40, 40);
            this.pictureBox30.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.TabStop = false;
            // 
            // btnNakliyeKontrollu
            // 
            this.btnNakliyeKontrollu.Location = new System.Drawing.Point(52, 422);
            this.btnNakliyeKontrollu.Size = new System.Drawing.Size(390, 40);
            this.btnNakliyeKontrollu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnNakliyeKontrollu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNakliyeKontrollu.Text = "Nakliye Kontrollü";
            this.btnNakliyeKontrollu.Name = "btnNakliyeKontrollu";
            this.btnNakliyeKontrollu.Click += new System.EventHandler(this.btnNakliyeKontrollu_Click);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(6, 468);
            this.pictureBox31.Size = new System.Drawing.Size(40, 40);
            this.pictureBox31.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.TabStop = false;
            // 
            // btnNakliyeKontrolsuz
            // 
            this.btnNakliyeKontrolsuz.Location = new System.Drawing.Point(52, 468);
            this.btnNakliyeKontrolsuz.Size = new System.Drawing.Size(390, 40);
            this.btnNakliyeKontrolsuz.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnNakliyeKontrolsuz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNakliyeKontrolsuz.Text = "Nakliye Kontrolsüz";
            this.btnNakliyeKontrolsuz.Name = "btnNakliyeKontrolsuz";
            this.btnNakliyeKontrolsuz.Click += new System.EventHandler(this.btnNakliyeKontrolsuz_Click);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(6, 514);
            this.pictureBox32.Size = new System.Drawing.Size(40, 40);
            this.pictureBox32.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.TabStop = false;
            // 
            // btnGelenNakliyeKontrol
            // 
            this.btnGelenNakliyeKontrol.Location = new System.Drawing.Point(52, 514);
            this.btnGelenNakliyeKontrol.Size = new System.Drawing.Size(390, 40);
            this.btnGelenNakliyeKontrol.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnGelenNakliyeKontrol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGelenNakliyeKontrol.Text = "Gelen Nakliye Kontrol";
            this.btnGelenNakliyeKontrol.Name = "btnGelenNakliyeKontrol";
            this.btnGelenNakliyeKontrol.Click += new System.EventHandler(this.btnGelenNakliyeKontrol_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(6, 560);
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;
            // 
            // btnAdresYerdegistirme
            // 
            this.btnAdresYerdegistirme.Location = new System.Drawing.Point(52, 560);
            this.btnAdresYerdegistirme.Size = new System.Drawing.Size(390, 40);
            this.btnAdresYerdegistirme.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAdresYerdegistirme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdresYerdegistirme.Text = "Adres Yer Değiştirme";
            this.btnAdresYerdegistirme.Name = "btnAdresYerdegistirme";
            this.btnAdresYerdegistirme.Click += new System.EventHandler(this.btnAdresYerdegistirme_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(6, 606);
            this.pictureBox25.Size = new System.Drawing.Size(40, 40);
            this.pictureBox25.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.TabStop = false;
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(52, 606);
            this.btnDinamikDepo.Size = new System.Drawing.Size(390, 40);
            this.btnDinamikDepo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDinamikDepo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDinamikDepo.Text = "Dinamik Depo";
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btnAnaMenu3);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Size = new System.Drawing.Size(472, 50);
            this.panel12.Name = "panel12";
            // 
            // btnAnaMenu3
            // 
            this.btnAnaMenu3.Location = new System.Drawing.Point(52, 4);
            this.btnAnaMenu3.Size = new System.Drawing.Size(390, 42);
            this.btnAnaMenu3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnaMenu3.Text = "Ana Menü";
            this.btnAnaMenu3.Name = "btnAnaMenu3";
            this.btnAnaMenu3.Click += new System.EventHandler(this.btnAnaMenu3_Click);
            // 
            // tabPageGiris
            // 
            this.tabPageGiris.Controls.Add(this.panel3);
            this.tabPageGiris.Text = "Giriş";
            this.tabPageGiris.Name = "tabPageGiris";
            this.tabPageGiris.BackColor = System.Drawing.Color.White;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Controls.Add(this.btnAlisIrsaliyesi);
            this.panel3.Controls.Add(this.pictureBox10);
            this.panel3.Controls.Add(this.btnAlisIadeIrsaliyesi);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.btnKontrolluMalGirisi);
            this.panel3.Controls.Add(this.pictureBox52);
            this.panel3.Controls.Add(this.btnKontrolluMalGirisiIthalat);
            this.panel3.Controls.Add(this.pictureBox19);
            this.panel3.Controls.Add(this.btnDisTicaretSiparisKabul);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.btnSicakSatisMalKabul);
            this.panel3.Controls.Add(this.btnAnaMenu4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.AutoScroll = true;
            this.panel3.Name = "panel3";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(6, 8);
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // btnAlisIrsaliyesi
            // 
            this.btnAlisIrsaliyesi.Location = new System.Drawing.Point(52, 8);
            this.btnAlisIrsaliyesi.Size = new System.Drawing.Size(390, 40);
            this.btnAlisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAlisIrsaliyesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlisIrsaliyesi.Text = "Alış İrsaliyesi";
            this.btnAlisIrsaliyesi.Name = "btnAlisIrsaliyesi";
            this.btnAlisIrsaliyesi.Click += new System.EventHandler(this.btnAlisIrsaliyesi_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(6, 54);
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // btnAlisIadeIrsaliyesi
            // 
            this.btnAlisIadeIrsaliyesi.Location = new System.Drawing.Point(52, 54);
            this.btnAlisIadeIrsaliyesi.Size = new System.Drawing.Size(390, 40);
            this.btnAlisIadeIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAlisIadeIrsaliyesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlisIadeIrsaliyesi.Text = "Alış İade İrsaliyesi";
            this.btnAlisIadeIrsaliyesi.Name = "btnAlisIadeIrsaliyesi";
            this.btnAlisIadeIrsaliyesi.Click += new System.EventHandler(this.btnAlisIadeIrsaliyesi_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(6, 100);
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // btnKontrolluMalGirisi
            // 
            this.btnKontrolluMalGirisi.Location = new System.Drawing.Point(52, 100);
            this.btnKontrolluMalGirisi.Size = new System.Drawing.Size(390, 40);
            this.btnKontrolluMalGirisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalGirisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrolluMalGirisi.Text = "Kontrollü Mal Girisi";
            this.btnKontrolluMalGirisi.Name = "btnKontrolluMalGirisi";
            this.btnKontrolluMalGirisi.Click += new System.EventHandler(this.btnKontrolluMalGirisi_Click);
            // 
            // pictureBox52
            // 
            this.pictureBox52.Location = new System.Drawing.Point(6, 146);
            this.pictureBox52.Size = new System.Drawing.Size(40, 40);
            this.pictureBox52.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.TabStop = false;
            // 
            // btnKontrolluMalGirisiIthalat
            // 
            this.btnKontrolluMalGirisiIthalat.Location = new System.Drawing.Point(52, 146);
            this.btnKontrolluMalGirisiIthalat.Size = new System.Drawing.Size(390, 40);
            this.btnKontrolluMalGirisiIthalat.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKontrolluMalGirisiIthalat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrolluMalGirisiIthalat.Text = "Kontrollü Mal Girişi (İthalat)";
            this.btnKontrolluMalGirisiIthalat.Name = "btnKontrolluMalGirisiIthalat";
            this.btnKontrolluMalGirisiIthalat.Click += new System.EventHandler(this.btnKontrolluMalGirisiIthalat_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(6, 192);
            this.pictureBox19.Size = new System.Drawing.Size(40, 40);
            this.pictureBox19.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // btnDisTicaretSiparisKabul
            // 
            this.btnDisTicaretSiparisKabul.Location = new System.Drawing.Point(52, 192);
            this.btnDisTicaretSiparisKabul.Size = new System.Drawing.Size(390, 40);
            this.btnDisTicaretSiparisKabul.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDisTicaretSiparisKabul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisTicaretSiparisKabul.Text = "Dış Ticaret Sipariş Kabul";
            this.btnDisTicaretSiparisKabul.Name = "btnDisTicaretSiparisKabul";
            this.btnDisTicaretSiparisKabul.Click += new System.EventHandler(this.btnDisTicaretSiparisKabul_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(6, 238);
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // btnSicakSatisMalKabul
            // 
            this.btnSicakSatisMalKabul.Location = new System.Drawing.Point(52, 238);
            this.btnSicakSatisMalKabul.Size = new System.Drawing.Size(390, 40);
            this.btnSicakSatisMalKabul.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSicakSatisMalKabul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSicakSatisMalKabul.Text = "Sıcak Satış Mal Kabul";
            this.btnSicakSatisMalKabul.Name = "btnSicakSatisMalKabul";
            this.btnSicakSatisMalKabul.Click += new System.EventHandler(this.btnSicakSatisMalKabul_Click);
            // 
            // btnAnaMenu4
            // 
            this.btnAnaMenu4.Location = new System.Drawing.Point(52, 294);
            this.btnAnaMenu4.Size = new System.Drawing.Size(390, 42);
            this.btnAnaMenu4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAnaMenu4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnaMenu4.Text = "Ana Menü";
            this.btnAnaMenu4.Name = "btnAnaMenu4";
            this.btnAnaMenu4.Click += new System.EventHandler(this.btnAnaMenu4_Click);
            // 
            // tabPageCikis
            // 
            this.tabPageCikis.Controls.Add(this.panel4);
            this.tabPageCikis.Text = "Çıkış";
            this.tabPageCikis.Name = "tabPageCikis";
            this.tabPageCikis.BackColor = System.Drawing.Color.White;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSatisIrsaliyesi);
            this.panel4.Controls.Add(this.pictureBox12);
            this.panel4.Controls.Add(this.btnSatisIadeIrsaliyesi);
            this.panel4.Controls.Add(this.pictureBox14);
            this.panel4.Controls.Add(this.btnSiparisSevk);
            this.panel4.Controls.Add(this.pictureBox23);
            this.panel4.Controls.Add(this.btnSiparisToplama);
            this.panel4.Controls.Add(this.pictureBox22);
            this.panel4.Controls.Add(this.btnKonsinyeSiparisleriSevk);
            this.panel4.Controls.Add(this.pictureBox24);
            this.panel4.Controls.Add(this.btnKonsinyeSiparisToplama);
            this.panel4.Controls.Add(this.pictureBox13);
            this.panel4.Controls.Add(this.btnIhracatSiparisToplama);
            this.panel4.Controls.Add(this.pictureBox26);
            this.panel4.Controls.Add(this.btnIhracatIrsaliyesiSevk);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.AutoScroll = true;
            this.panel4.Name = "panel4";
            // 
            // btnSatisIrsaliyesi
            // 
            this.btnSatisIrsaliyesi.Location = new System.Drawing.Point(52, 8);
            this.btnSatisIrsaliyesi.Size = new System.Drawing.Size(390, 40);
            this.btnSatisIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSatisIrsaliyesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSatisIrsaliyesi.Text = "Satış İrsaliyesi";
            this.btnSatisIrsaliyesi.Name = "btnSatisIrsaliyesi";
            this.btnSatisIrsaliyesi.Click += new System.EventHandler(this.btnSatisIrsaliyesi_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(6, 54);
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // btnSatisIadeIrsaliyesi
            // 
            this.btnSatisIadeIrsaliyesi.Location = new System.Drawing.Point(52, 54);
            this.btnSatisIadeIrsaliyesi.Size = new System.Drawing.Size(390, 40);
            this.btnSatisIadeIrsaliyesi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSatisIadeIrsaliyesi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSatisIadeIrsaliyesi.Text = "Satış İade İrsaliyesi";
            this.btnSatisIadeIrsaliyesi.Name = "btnSatisIadeIrsaliyesi";
            this.btnSatisIadeIrsaliyesi.Click += new System.EventHandler(this.btnSatisIadeIrsaliyesi_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(6, 100);
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // btnSiparisSevk
            // 
            this.btnSiparisSevk.Location = new System.Drawing.Point(52, 100);
            this.btnSiparisSevk.Size = new System.Drawing.Size(390, 40);
            this.btnSiparisSevk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSiparisSevk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiparisSevk.Text = "Sipariş Sevk";
            this.btnSiparisSevk.Name = "btnSiparisSevk";
            this.btnSiparisSevk.Click += new System.EventHandler(this.btnSiparisSevk_Click);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(6, 146);
            this.pictureBox23.Size = new System.Drawing.Size(40, 40);
            this.pictureBox23.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.TabStop = false;
            // 
            // btnSiparisToplama
            // 
            this.btnSiparisToplama.Location = new System.Drawing.Point(52, 146);
            this.btnSiparisToplama.Size = new System.Drawing.Size(390, 40);
            this.btnSiparisToplama.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSiparisToplama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiparisToplama.Text = "Sipariş Toplama";
            this.btnSiparisToplama.Name = "btnSiparisToplama";
            this.btnSiparisToplama.Click += new System.EventHandler(this.btnSiparisToplama_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(6, 192);
            this.pictureBox22.Size = new System.Drawing.Size(40, 40);
            this.pictureBox22.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.TabStop = false;
            // 
            // btnKonsinyeSiparisleriSevk
            // 
            this.btnKonsinyeSiparisleriSevk.Location = new System.Drawing.Point(52, 192);
            this.btnKonsinyeSiparisleriSevk.Size = new System.Drawing.Size(390, 40);
            this.btnKonsinyeSiparisleriSevk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKonsinyeSiparisleriSevk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonsinyeSiparisleriSevk.Text = "Konsinye Siparisleri Sevk";
            this.btnKonsinyeSiparisleriSevk.Name = "btnKonsinyeSiparisleriSevk";
            this.btnKonsinyeSiparisleriSevk.Click += new System.EventHandler(this.btnKonsinyeSiparisleriSevk_Click);
            // 
            // pictureBox24
            // 
            this.pictureBox24.Location = new System.Drawing.Point(6, 238);
            this.pictureBox24.Size = new System.Drawing.Size(40, 40);
            this.pictureBox24.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.TabStop = false;
            // 
            // btnKonsinyeSiparisToplama
            // 
            this.btnKonsinyeSiparisToplama.Location = new System.Drawing.Point(52, 238);
            this.btnKonsinyeSiparisToplama.Size = new System.Drawing.Size(390, 40);
            this.btnKonsinyeSiparisToplama.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKonsinyeSiparisToplama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonsinyeSiparisToplama.Text = "Konsinye Sipariş Toplama";
            this.btnKonsinyeSiparisToplama.Name = "btnKonsinyeSiparisToplama";
            this.btnKonsinyeSiparisToplama.Click += new System.EventHandler(this.btnKonsinyeSiparisToplama_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(6, 284);
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // btnIhracatSiparisToplama
            // 
            this.btnIhracatSiparisToplama.Location = new System.Drawing.Point(52, 284);
            this.btnIhracatSiparisToplama.Size = new System.Drawing.Size(390, 40);
            this.btnIhracatSiparisToplama.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnIhracatSiparisToplama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIhracatSiparisToplama.Text = "İhracat Sipariş Toplama";
            this.btnIhracatSiparisToplama.Name = "btnIhracatSiparisToplama";
            this.btnIhracatSiparisToplama.Click += new System.EventHandler(this.btnIhracatSiparisToplama_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(6, 330);
            this.pictureBox26.Size = new System.Drawing.Size(40, 40);
            this.pictureBox26.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.TabStop = false;
            // 
            // btnIhracatIrsaliyesiSevk
            // 
            this.btnIhracatIrsaliyesiSevk.Location = new System.Drawing.Point(52, 330);
            this.btnIhracatIrsaliyesiSevk.Size = new System.Drawing.Size(390, 40);
            this.btnIhracatIrsaliyesiSevk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnIhracatIrsaliyesiSevk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIhracatIrsaliyesiSevk.Text = "İhracat İrsaliyesi Sevk";
            this.btnIhracatIrsaliyesiSevk.Name = "btnIhracatIrsaliyesiSevk";
            this.btnIhracatIrsaliyesiSevk.Click += new System.EventHandler(this.btnIhracatIrsaliyesiSevk_Click);
            // 
            // tabPageSiparis
            // 
            this.tabPageSiparis.Controls.Add(this.panel5);
            this.tabPageSiparis.Text = "Sipariş";
            this.tabPageSiparis.Name = "tabPageSiparis";
            this.tabPageSiparis.BackColor = System.Drawing.Color.White;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox20);
            this.panel5.Controls.Add(this.btnSiparis);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.btnProformaSiparişler);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.btnReyonSiparisleri);
            this.panel5.Controls.Add(this.btnBekleyenSiparisler);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.AutoScroll = true;
            this.panel5.Name = "panel5";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(6, 8);
            this.pictureBox20.Size = new System.Drawing.Size(40, 40);
            this.pictureBox20.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // btnSiparis
            // 
            this.btnSiparis.Location = new System.Drawing.Point(52, 8);
            this.btnSiparis.Size = new System.Drawing.Size(390, 40);
            this.btnSiparis.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSiparis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiparis.Text = "Sipariş";
            this.btnSiparis.Name = "btnSiparis";
            this.btnSiparis.Click += new System.EventHandler(this.btnSiparis_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 54);
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnProformaSiparişler
            // 
            this.btnProformaSiparişler.Location = new System.Drawing.Point(52, 54);
            this.btnProformaSiparişler.Size = new System.Drawing.Size(390, 40);
            this.btnProformaSiparişler.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnProformaSiparişler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProformaSiparişler.Text = "Proforma Siparişler";
            this.btnProformaSiparişler.Name = "btnProformaSiparişler";
            this.btnProformaSiparişler.Click += new System.EventHandler(this.btnProformaSiparişler_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(6, 100);
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // btnReyonSiparisleri
            // 
            this.btnReyonSiparisleri.Location = new System.Drawing.Point(52, 100);
            this.btnReyonSiparisleri.Size = new System.Drawing.Size(390, 40);
            this.btnReyonSiparisleri.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnReyonSiparisleri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReyonSiparisleri.Text = "Reyon Siparişleri";
            this.btnReyonSiparisleri.Name = "btnReyonSiparisleri";
            this.btnReyonSiparisleri.Click += new System.EventHandler(this.btnReyonSiparisleri_Click);
            // 
            // btnBekleyenSiparisler
            // 
            this.btnBekleyenSiparisler.Location = new System.Drawing.Point(52, 146);
            this.btnBekleyenSiparisler.Size = new System.Drawing.Size(390, 40);
            this.btnBekleyenSiparisler.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnBekleyenSiparisler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBekleyenSiparisler.Text = "Bekleyen Siparisler";
            this.btnBekleyenSiparisler.Name = "btnBekleyenSiparisler";
            this.btnBekleyenSiparisler.Click += new System.EventHandler(this.btnBekleyenSiparisler_Click);
            // 
            // tabPageUretim
            // 
            this.tabPageUretim.Controls.Add(this.panel10);
            this.tabPageUretim.Text = "Üretim";
            this.tabPageUretim.Name = "tabPageUretim";
            this.tabPageUretim.BackColor = System.Drawing.Color.White;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pictureBox15);
            this.panel10.Controls.Add(this.btnUretim);
            this.panel10.Controls.Add(this.pictureBox48);
            this.panel10.Controls.Add(this.btnFire);
            this.panel10.Controls.Add(this.pictureBox17);
            this.panel10.Controls.Add(this.btnUretimeSarfVerme);
            this.panel10.Controls.Add(this.pictureBox54);
            this.panel10.Controls.Add(this.btnUretimeSarfVermeKontrollu);
            this.panel10.Controls.Add(this.pictureBox18);
            this.panel10.Controls.Add(this.btnSarfCikisiDepoFisi);
            this.panel10.Controls.Add(this.pictureBox49);
            this.panel10.Controls.Add(this.btnSarfCikisiIadeFisi);
            this.panel10.Controls.Add(this.pictureBox53);
            this.panel10.Controls.Add(this.label8);
            this.panel10.Controls.Add(this.txtEximKodu);
            this.panel10.Controls.Add(this.btnMillilestirme);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.AutoScroll = true;
            this.panel10.Name = "panel10";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(6, 8);
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // 
            // btnUretim
            // 
            this.btnUretim.Location = new System.Drawing.Point(52, 8);
            this.btnUretim.Size = new System.Drawing.Size(390, 40);
            this.btnUretim.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnUretim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUretim.Text = "Üretim";
            this.btnUretim.Name = "btnUretim";
            this.btnUretim.Click += new System.EventHandler(this.btnUretim_Click);
            // 
            // pictureBox48
            // 
            this.pictureBox48.Location = new System.Drawing.Point(6, 54);
            this.pictureBox48.Size = new System.Drawing.Size(40, 40);
            this.pictureBox48.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.TabStop = false;
            // 
            // btnFire
            // 
            this.btnFire.Location = new System.Drawing.Point(52, 54);
            this.btnFire.Size = new System.Drawing.Size(390, 40);
            this.btnFire.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFire.Text = "Fire";
            this.btnFire.Name = "btnFire";
            this.btnFire.Click += new System.EventHandler(this.btnFire_Click);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(6, 100);
            this.pictureBox17.Size = new System.Drawing.Size(40, 40);
            this.pictureBox17.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // btnUretimeSarfVerme
            // 
            this.btnUretimeSarfVerme.Location = new System.Drawing.Point(52, 100);
            this.btnUretimeSarfVerme.Size = new System.Drawing.Size(390, 40);
            this.btnUretimeSarfVerme.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnUretimeSarfVerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUretimeSarfVerme.Text = "Üretime Sarf Verme";
            this.btnUretimeSarfVerme.Name = "btnUretimeSarfVerme";
            this.btnUretimeSarfVerme.Click += new System.EventHandler(this.btnUretimeSarfVerme_Click);
            // 
            // pictureBox54
            // 
            this.pictureBox54.Location = new System.Drawing.Point(6, 146);
            this.pictureBox54.Size = new System.Drawing.Size(40, 40);
            this.pictureBox54.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.TabStop = false;
            // 
            // btnUretimeSarfVermeKontrollu
            // 
            this.btnUretimeSarfVermeKontrollu.Location = new System.Drawing.Point(52, 146);
            this.btnUretimeSarfVermeKontrollu.Size = new System.Drawing.Size(390, 40);
            this.btnUretimeSarfVermeKontrollu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnUretimeSarfVermeKontrollu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUretimeSarfVermeKontrollu.Text = "Üretime Sarf Verme Kontrollü";
            this.btnUretimeSarfVermeKontrollu.Name = "btnUretimeSarfVermeKontrollu";
            this.btnUretimeSarfVermeKontrollu.Click += new System.EventHandler(this.btnUretimeSarfVermeKontrollu_Click);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(6, 192);
            this.pictureBox18.Size = new System.Drawing.Size(40, 40);
            this.pictureBox18.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;
            // 
            // btnSarfCikisiDepoFisi
            // 
            this.btnSarfCikisiDepoFisi.Location = new System.Drawing.Point(52, 192);
            this.btnSarfCikisiDepoFisi.Size = new System.Drawing.Size(390, 40);
            this.btnSarfCikisiDepoFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSarfCikisiDepoFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSarfCikisiDepoFisi.Text = "Sarf Çıkışı Depo Fişi";
            this.btnSarfCikisiDepoFisi.Name = "btnSarfCikisiDepoFisi";
            this.btnSarfCikisiDepoFisi.Click += new System.EventHandler(this.btnSarfCikisiDepoFisi_Click);
            // 
            // pictureBox49
            // 
            this.pictureBox49.Location = new System.Drawing.Point(6, 238);
            this.pictureBox49.Size = new System.Drawing.Size(40, 40);
            this.pictureBox49.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.TabStop = false;
            // 
            // btnSarfCikisiIadeFisi
            // 
            this.btnSarfCikisiIadeFisi.Location = new System.Drawing.Point(52, 238);
            this.btnSarfCikisiIadeFisi.Size = new System.Drawing.Size(390, 40);
            this.btnSarfCikisiIadeFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSarfCikisiIadeFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSarfCikisiIadeFisi.Text = "Sarf Çıkışı İade Fişi";
            this.btnSarfCikisiIadeFisi.Name = "btnSarfCikisiIadeFisi";
            this.btnSarfCikisiIadeFisi.Click += new System.EventHandler(this.btnSarfCikisiIadeFisi_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(52, 290);
            this.label8.Size = new System.Drawing.Size(110, 24);
            this.label8.Text = "Exim Kodu";
            this.label8.Name = "label8";
            // 
            // txtEximKodu
            // 
            this.txtEximKodu.Location = new System.Drawing.Point(168, 288);
            this.txtEximKodu.Size = new System.Drawing.Size(264, 27);
            this.txtEximKodu.Name = "txtEximKodu";
            // 
            // pictureBox53
            // 
            this.pictureBox53.Location = new System.Drawing.Point(6, 320);
            this.pictureBox53.Size = new System.Drawing.Size(40, 40);
            this.pictureBox53.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.TabStop = false;
            // 
            // btnMillilestirme
            // 
            this.btnMillilestirme.Location = new System.Drawing.Point(52, 320);
            this.btnMillilestirme.Size = new System.Drawing.Size(390, 40);
            this.btnMillilestirme.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMillilestirme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMillilestirme.Text = "Millileştirme";
            this.btnMillilestirme.Name = "btnMillilestirme";
            this.btnMillilestirme.Click += new System.EventHandler(this.btnMillilestirme_Click);
            // 
            // tabPageFason
            // 
            this.tabPageFason.Controls.Add(this.panel13);
            this.tabPageFason.Text = "Fason";
            this.tabPageFason.Name = "tabPageFason";
            this.tabPageFason.BackColor = System.Drawing.Color.White;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox55);
            this.panel13.Controls.Add(this.btnFasonaCikisFisi);
            this.panel13.Controls.Add(this.pictureBox56);
            this.panel13.Controls.Add(this.btnFasondanGirisFisi);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.AutoScroll = true;
            this.panel13.Name = "panel13";
            // 
            // pictureBox55
            // 
            this.pictureBox55.Location = new System.Drawing.Point(6, 8);
            this.pictureBox55.Size = new System.Drawing.Size(40, 40);
            this.pictureBox55.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.TabStop = false;
            // 
            // btnFasonaCikisFisi
            // 
            this.btnFasonaCikisFisi.Location = new System.Drawing.Point(52, 8);
            this.btnFasonaCikisFisi.Size = new System.Drawing.Size(390, 40);
            this.btnFasonaCikisFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFasonaCikisFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFasonaCikisFisi.Text = "Fasona Çıkış Fişi";
            this.btnFasonaCikisFisi.Name = "btnFasonaCikisFisi";
            this.btnFasonaCikisFisi.Click += new System.EventHandler(this.btnFasonaCikisFisi_Click);
            // 
            // pictureBox56
            // 
            this.pictureBox56.Location = new System.Drawing.Point(6, 54);
            this.pictureBox56.Size = new System.Drawing.Size(40, 40);
            this.pictureBox56.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.TabStop = false;
            // 
            // btnFasondanGirisFisi
            // 
            this.btnFasondanGirisFisi.Location = new System.Drawing.Point(52, 54);
            this.btnFasondanGirisFisi.Size = new System.Drawing.Size(390, 40);
            this.btnFasondanGirisFisi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFasondanGirisFisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFasondanGirisFisi.Text = "Fasondan Giriş Fişi";
            this.btnFasondanGirisFisi.Name = "btnFasondanGirisFisi";
            this.btnFasondanGirisFisi.Click += new System.EventHandler(this.btnFasondanGirisFisi_Click);
            // 
            // tabPageFatura
            // 
            this.tabPageFatura.Controls.Add(this.panelFatura);
            this.tabPageFatura.Text = "Fatura";
            this.tabPageFatura.Name = "tabPageFatura";
            this.tabPageFatura.BackColor = System.Drawing.Color.White;
            // 
            // panelFatura
            // 
            this.panelFatura.Controls.Add(this.pictureBox58);
            this.panelFatura.Controls.Add(this.btnToptanSatisFaturasi);
            this.panelFatura.Controls.Add(this.btnPerakendeSatisFaturasi);
            this.panelFatura.Controls.Add(this.pictureBox60);
            this.panelFatura.Controls.Add(this.btnTahsilat);
            this.panelFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFatura.AutoScroll = true;
            this.panelFatura.Name = "panelFatura";
            // 
            // pictureBox58
            // 
            this.pictureBox58.Location = new System.Drawing.Point(6, 8);
            this.pictureBox58.Size = new System.Drawing.Size(40, 40);
            this.pictureBox58.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.TabStop = false;
            // 
            // btnToptanSatisFaturasi
            // 
            this.btnToptanSatisFaturasi.Location = new System.Drawing.Point(52, 8);
            this.btnToptanSatisFaturasi.Size = new System.Drawing.Size(390, 40);
            this.btnToptanSatisFaturasi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnToptanSatisFaturasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToptanSatisFaturasi.Text = "Toptan Satış Faturası";
            this.btnToptanSatisFaturasi.Name = "btnToptanSatisFaturasi";
            this.btnToptanSatisFaturasi.Click += new System.EventHandler(this.btnToptanSatisFaturasi_Click);
            // 
            // btnPerakendeSatisFaturasi
            // 
            this.btnPerakendeSatisFaturasi.Location = new System.Drawing.Point(52, 54);
            this.btnPerakendeSatisFaturasi.Size = new System.Drawing.Size(390, 40);
            this.btnPerakendeSatisFaturasi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnPerakendeSatisFaturasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPerakendeSatisFaturasi.Text = "Perakende Satış Faturası";
            this.btnPerakendeSatisFaturasi.Name = "btnPerakendeSatisFaturasi";
            this.btnPerakendeSatisFaturasi.Click += new System.EventHandler(this.btnPerakendeSatisFaturasi_Click);
            // 
            // pictureBox60
            // 
            this.pictureBox60.Location = new System.Drawing.Point(6, 100);
            this.pictureBox60.Size = new System.Drawing.Size(40, 40);
            this.pictureBox60.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.TabStop = false;
            // 
            // btnTahsilat
            // 
            this.btnTahsilat.Location = new System.Drawing.Point(52, 100);
            this.btnTahsilat.Size = new System.Drawing.Size(390, 40);
            this.btnTahsilat.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnTahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTahsilat.Text = "Tahsilat";
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.Click += new System.EventHandler(this.btnTahsilat_Click);
            // 
            // timerOturumKontrol
            // 
            this.timerOturumKontrol.Interval = 60000;
            this.timerOturumKontrol.Enabled = true;
            this.timerOturumKontrol.Tick += new System.EventHandler(this.timerOturumKontrol_Tick);
            // 
            // frmTerminalAnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel6);
            this.ControlBox = false;
            this.Name = "frmTerminalAnaMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ana Menü";
            this.Load += new System.EventHandler(this.frmAnaMenu_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminalAnaMenu_FormClosed);
            this.panel6.ResumeLayout(false);
            this.panelFatura.ResumeLayout(false);
            this.tabPageFatura.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tabPageFason.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabPageAna.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabPageEticaret.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabPageUretim.ResumeLayout(false);
            this.tabPageSiparis.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPageCikis.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPageGiris.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPageDepo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageStok.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
