/*
 * Small launcher menu: each button opens a new, non-modal instance of a VallaRo label form, one
 * for the print document and one for the label list, and closing this menu ends the whole
 * application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WS
{
    public class frmEtiketMenu : Form
    {
        private Button btnEtiketBasimEvragi;
        private Button btnEtiketListesi;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.btnEtiketListesi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(29, 23);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(174, 90);
            this.btnEtiketBasimEvragi.TabIndex = 0;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım Evrağı";
            this.btnEtiketBasimEvragi.UseVisualStyleBackColor = true;
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnEtiketListesi
            // 
            this.btnEtiketListesi.Location = new System.Drawing.Point(309, 23);
            this.btnEtiketListesi.Name = "btnEtiketListesi";
            this.btnEtiketListesi.Size = new System.Drawing.Size(174, 90);
            this.btnEtiketListesi.TabIndex = 1;
            this.btnEtiketListesi.Text = "Etiket Listesi";
            this.btnEtiketListesi.UseVisualStyleBackColor = true;
            this.btnEtiketListesi.Click += new System.EventHandler(this.btnEtiketListesi_Click);
            // 
            // frmEtiketMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 162);
            this.Controls.Add(this.btnEtiketListesi);
            this.Controls.Add(this.btnEtiketBasimEvragi);
            this.Name = "frmEtiketMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Menu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEtiketMenu_FormClosed);
            this.ResumeLayout(false);

        }

        public frmEtiketMenu()
        {
            InitializeComponent();
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            VallaRo.frmEtiketBasimEvragi ebe = new VallaRo.frmEtiketBasimEvragi();
            ebe.Show();
        }

        private void btnEtiketListesi_Click(object sender, EventArgs e)
        {
            VallaRo.frmEtiketListesi listeForm = new VallaRo.frmEtiketListesi();
            listeForm.Show();
        }

        /// <summary>
        /// Application.Exit also closes any label forms opened from this menu that are still on
        /// screen.
        /// </summary>
        private void frmEtiketMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
