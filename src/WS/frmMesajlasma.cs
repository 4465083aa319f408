/*
 * Shows the conversation between the logged-in user (frmServerGiris.kullaniciAdi) and a contact
 * typed into txtKisi, and sends new messages to that contact. Listele loads the messages in both
 * directions into the grid and fills the summary label. It then stamps the contact's unread
 * messages to the user as read. btnGonder_Click inserts one message and then calls Listele, so
 * sending also refreshes the grid and marks incoming messages read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Messaging from the server program: the messages between the logged-in user and another
    /// user in MBTMESAJLASMA (newest first, with the summary line of Mesajlasma.MesajOzetBilgi),
    /// sending a message, and marking received ones read.
    /// </summary>
    public class frmMesajlasma : Form
    {
        TextBox txtKisi = new TextBox();
        Button btnListele = new Button();
        Label lblOzet = new Label();
        DataGridView dgvMesajlar = new DataGridView();
        TextBox txtMesaj = new TextBox();
        Button btnGonder = new Button();

        public frmMesajlasma()
        {
            Text = "Mesajlaşma";
            ClientSize = new Size(800, 560);
            Label lbl = new Label(); lbl.Text = "Kişi"; lbl.SetBounds(8, 12, 60, 24);
            txtKisi.SetBounds(70, 8, 250, 26);
            btnListele.Text = "Listele"; btnListele.SetBounds(330, 7, 100, 28);
            lblOzet.SetBounds(440, 12, 350, 24);
            dgvMesajlar.SetBounds(8, 42, 784, 390);
            dgvMesajlar.ReadOnly = true;
            dgvMesajlar.AllowUserToAddRows = false;
            txtMesaj.Multiline = true; txtMesaj.SetBounds(8, 440, 784, 70);
            btnGonder.Text = "Gönder"; btnGonder.SetBounds(8, 518, 150, 32);
            Controls.AddRange(new Control[] { lbl, txtKisi, btnListele, lblOzet, dgvMesajlar, txtMesaj, btnGonder });
            // Pressing Enter in the contact box lists the messages, just as the button does.
            btnListele.Click += delegate { Listele(); };
            txtKisi.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Listele(); };
            btnGonder.Click += new EventHandler(btnGonder_Click);
        }

        private void Listele()
        {
            // With no contact typed, the grid and summary keep whatever an earlier listing left in
            // them.
            if (txtKisi.Text == "") return;
            // A null user name is sent as an empty string, both here and in the read-marking
            // update.
            string ben = frmServerGiris.kullaniciAdi;
            try
            {
                // Matches both directions of the pair, so sent and received messages appear
                // together in one grid, with the highest ID first.
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM MBTMESAJLASMA WHERE (GONDEREN=@ben AND ALICI=@kisi) OR (GONDEREN=@kisi AND ALICI=@ben) ORDER BY ID DESC", frmServerGiris.connString);
                da.SelectCommand.Parameters.AddWithValue("@ben", ben ?? "");
                da.SelectCommand.Parameters.AddWithValue("@kisi", txtKisi.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvMesajlar.DataSource = dt;
                lblOzet.Text = Mesajlasma.MesajOzetBilgi(txtKisi.Text, ben);

                // Runs after the grid is filled, so messages marked read now still show an empty
                // OKUNMAZAMANI until the next listing.
                using (SqlConnection con = new SqlConnection(frmServerGiris.connString))
                {
                    con.Open();
                    // Only messages the contact sent to the user are stamped, and only those with
                    // no read time yet, so an earlier read time is never overwritten.
                    SqlCommand cmd = new SqlCommand("UPDATE MBTMESAJLASMA SET OKUNMAZAMANI=GETDATE() WHERE GONDEREN=@kisi AND ALICI=@ben AND OKUNMAZAMANI IS NULL", con);
                    cmd.Parameters.AddWithValue("@ben", ben ?? "");
                    cmd.Parameters.AddWithValue("@kisi", txtKisi.Text);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Any failure shows its message, including one from the update after a successful
                // listing, which leaves the grid filled.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // Returns without a prompt when either the contact or the text is empty.
            if (txtKisi.Text == "" || txtMesaj.Text == "") return;
            try
            {
                using (SqlConnection con = new SqlConnection(frmServerGiris.connString))
                {
                    con.Open();
                    // Only the sender, recipient and text are supplied, and the other columns take
                    // whatever the table gives them.
                    SqlCommand cmd = new SqlCommand("INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ) VALUES (@ben,@kisi,@mesaj)", con);
                    cmd.Parameters.AddWithValue("@ben", frmServerGiris.kullaniciAdi ?? "");
                    cmd.Parameters.AddWithValue("@kisi", txtKisi.Text);
                    cmd.Parameters.AddWithValue("@mesaj", txtMesaj.Text);
                    cmd.ExecuteNonQuery();
                }
                // The text box is cleared only after the insert succeeds, so failed text stays
                // there to be sent again.
                txtMesaj.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Runs even when the insert failed, so the grid is refreshed and incoming messages are
            // marked read in either case.
            Listele();
        }
    }
}
