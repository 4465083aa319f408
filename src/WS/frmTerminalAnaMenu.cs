/*
 * Part of the frmTerminalAnaMenu Windows Forms class that declares its controls and releases them
 * when the form is disposed. A TabControl holds the tab pages, and each page carries Panels of
 * Buttons, most of them paired with PictureBox images. The other fields hold Labels, a TextBox, a
 * Windows Forms timer, two stream references, a clsResize instance and the components container.
 * Only field declarations and the Dispose override appear here, so each field stays null until
 * other code of the partial class assigns it. Dispose first empties the components container and
 * then hands over to Form.Dispose, which releases the window handle and the controls in its
 * Controls collection.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Threading;
using System.IO;
using Mirhas.Utils;
using WS.Data.Models;
using WS.Data.Agents;
using System.Runtime.CompilerServices;
using WS.winSync;
using WS.Data;
using VallaRo;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        /// <summary>
        /// A TabPage field declared below appears under this control only once it is added to its
        /// TabPages collection; a page that is never added is never shown.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPageStok;
        private Panel panel1;
        private TabPage tabPageDepo;
        private Panel panel2;
        private Button btnStokKartiIslemleri;
        private PictureBox pictureKullanici;
        private PictureBox pictureKapat;
        private Button btnDepoSayimIslemleri;
        private PictureBox pictureBoxDepoSayim;
        private PictureBox pictureBoxAyarlar;
        private Button btnEtiketBasimIslemleri;
        private PictureBox pictureBoxEtiket;
        /// <summary>
        /// The identifier contains the letter ş, which is legal because C# accepts Unicode letters
        /// in names; any code that refers to this button must spell it with that exact character.
        /// </summary>
        private Button btnProformaSiparişler;
        private PictureBox pictureBox1;
        private PictureBox pictureYeniMesajVar;
        private PictureBox pictureYeniMesajYok;
        private Button btnReyonSiparisleri;
        private PictureBox pictureBox2;
        private Button btnDepolarArasiSiparis;
        private PictureBox pictureBox3;
        private Button btnSicakSatisMalKabul;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private Button btnDepoGiris;
        private PictureBox pictureBox6;
        private Button btnDepoCikis;
        private PictureBox pictureBox7;
        private Button btnDepolarArasiSevk;
        private PictureBox pictureBox8;
        private Button btnDepolarArasiKontrolluDepoSevk;
        private TabPage tabPageGiris;
        private Panel panel3;
        private PictureBox pictureBox11;
        private Button btnKontrolluMalGirisi;
        private PictureBox pictureBox10;
        private Button btnAlisIadeIrsaliyesi;
        private PictureBox pictureBox9;
        private Button btnAlisIrsaliyesi;
        private PictureBox pictureBox14;
        private Button btnSiparisSevk;
        private Button btnSatisIadeIrsaliyesi;
        private PictureBox pictureBox12;
        private Button btnSatisIrsaliyesi;
        private TabPage tabPageCikis;
        private Panel panel4;
        private PictureBox pictureBox15;
        private Button btnUretim;
        /// <summary>
        /// Typed as the abstract Stream, so any stream subclass can be stored here. Because it is a
        /// field and not a local, the stream it points to stays reachable for as long as the form
        /// lives, or until the field is reassigned or set to null.
        /// </summary>
        private System.IO.Stream strResponse;
        private TabPage tabPageSiparis;
        private Button btnAdresYerdegistirme;
        private PictureBox pictureBox16;
        private TabPage tabPageUretim;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and declares its own Timer, so
        /// the bare name Timer would be ambiguous and fail to compile. A Windows Forms timer raises
        /// Tick on the UI thread, so its handlers may touch the form's controls without
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timerOturumKontrol;
        private PictureBox pictureBoxSifreDegistir;
        private Button btnSiparis;
        private PictureBox pictureBox20;
        private Button btnEtiketStandart;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private Button btnKonsinyeSiparisleriSevk;
        private PictureBox pictureBox23;
        private Button btnSiparisToplama;
        private PictureBox pictureBox24;
        private Button btnKonsinyeSiparisToplama;
        private Button btnDinamikDepo;
        private PictureBox pictureBox25;
        private Panel panel5;
        private PictureBox pictureBox13;
        private Button btnIhracatSiparisToplama;
        private Button btnIhracatIrsaliyesiSevk;
        private PictureBox pictureBox26;
        private Button btnDinamikDepoStokBulAnaEkran;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private Button btnSevkiyatEtiketiYazdir;
        private Button btnYeniStok;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private Button btnNakliyeKontrollu;
        private PictureBox pictureBox31;
        private Button btnNakliyeKontrolsuz;
        private PictureBox pictureBox32;
        private Button btnGelenNakliyeKontrol;
        private Button btnMarketEtiketi;
        private TabPage tabPageEticaret;
        private Panel panel7;
        private Panel panel8;
        private Button btnEticaretIadeKabul;
        private PictureBox pictureBox34;
        private Button btnEticaretSiparisToplama;
        private PictureBox pictureBox35;
        private PictureBox pictureBox33;
        private Button btnEticaretSayim;
        private PictureBox pictureBox37;
        private Button btnEticaretRafDegistirme;
        private PictureBox pictureBox36;
        private Button btnEticaretDepolarArasiNakliye;
        private PictureBox pictureBox39;
        private Button btnETicaretGelenNakliyeKontrol;
        private PictureBox pictureBox40;
        private Button btnEticaretMalKabul;
        private PictureBox pictureBox38;
        private Button btnStokNeredeETicaret;
        private PictureBox pictureBox41;
        private Button btnSevkiyatEtiketiYazdirETicaret;
        private PictureBox pictureBox42;
        private Button btnDepolarArasiNakliye;
        private Button btnEticaretIadeCikisi;
        private Button btnDepolarArasiSevkEticaret;
        private Button btnPerakendeIadeCikis;
        private Button btnToptanIadeKabul;
        private PictureBox pictureBox43;
        private Button btnEticaretSiparisToplamaBarkodlu;
        private PictureBox pictureBox44;
        private Button btnDepoGirisFisi;
        private PictureBox pictureBox45;
        private Button btnDepoCikisFisi;
        private Button btnUniqueEtiketBasimIslemleri;
        private PictureBox pictureBox47;
        private PictureBox pictureBox46;
        private PictureBox pictureBox48;
        private Button btnFire;
        private PictureBox pictureBox17;
        private Button btnUretimeSarfVerme;
        private PictureBox pictureBox18;
        private Button btnSarfCikisiDepoFisi;
        private PictureBox pictureBox49;
        private Button btnSarfCikisiIadeFisi;
        private TabPage tabPageAna;
        private Panel panel9;
        private PictureBox pictureBoxStok;
        private Label label2;
        private PictureBox pictureBoxEticaret;
        private Label label1;
        private Label label7;
        private PictureBox pictureBoxUretim;
        private Label label6;
        private PictureBox pictureBoxSiparis;
        private Label label5;
        private PictureBox pictureBoxCikis;
        private Label label4;
        private PictureBox pictureBoxGiris;
        private Label label3;
        private PictureBox pictureBoxDepo;
        private PictureBox pictureBox50;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Button btnAnaMenu;
        private Button btnAnaMenu2;
        private Button btnAnaMenu3;
        private Button btnAnaMenu4;
        private Button btnStokVirman;
        private PictureBox pictureBox51;
        private PictureBox pictureBox52;
        private Button btnKontrolluMalGirisiIthalat;
        private PictureBox pictureBox53;
        private Button btnMillilestirme;
        private Label label8;
        private TextBox txtEximKodu;
        private PictureBox pictureBox54;
        private Button btnUretimeSarfVermeKontrollu;
        private TabPage tabPageFason;
        private Panel panel13;
        private Label label9;
        private PictureBox pictureBoxFason;
        private PictureBox pictureBox56;
        private Button btnFasondanGirisFisi;
        private PictureBox pictureBox55;
        private Button btnFasonaCikisFisi;
        /// <summary>
        /// Holds a single clsResize instance for this form; the field only keeps the reference, and
        /// nothing in this part of the class creates it or calls it.
        /// </summary>
        private clsResize _form_resize;
        private Button btnPartilotKisitlama;
        private Button btnBekleyenSiparisler;
        private PictureBox pictureBox57;
        private Label label10;
        private PictureBox pictureBoxEvrakListesi;
        private Label label11;
        private PictureBox pictureBoxBakim;
        private Button btnBluetoothYazici;
        private Button btnPerakendeSatisFaturasi;
        private PictureBox pictureBox59;
        private Button btnToptanSatisFaturasi;
        private PictureBox pictureBox58;
        private Button btnTahsilat;
        private PictureBox pictureBox60;
        private PictureBox pictureBoxFatura;
        private Label label12;
        private TabPage tabPageFatura;
        private Panel panelFatura;
        private PictureBox pictureBox19;
        private Button btnDisTicaretSiparisKabul;
        /// <summary>
        /// A FileStream keeps an operating-system file handle open until it is disposed or
        /// finalized, and as a field it stays reachable for the life of the form.
        /// </summary>
        private System.IO.FileStream program;
        private Label label13;
        private Panel panel6;
        private Label label14;
        private PictureBox pbVersiyonGuncelle;
        /// <summary>
        /// Stays null when the form owns no container-managed components, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs with disposing true when Dispose or Close is called, for example on a form opened
        /// with Show. It runs with false from the finalizer, where other managed objects may
        /// already be finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. With disposing false the call comes from the finalizer,
            // and with components null calling Dispose on it would throw NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it, so those
                // components need no separate cleanup here.
                components.Dispose();
            }
            // Runs last and whatever the value of disposing, so the form's own resources are
            // released even when the container branch is skipped. Without this call the window
            // handle and child controls would stay alive until finalization.
            base.Dispose(disposing);
        }
    }
}
