/*
 * Edits one row of the kasa table in SQLite. The form can add a new row, rename or delete the
 * selected row, or make it the site's default. It reads shared state from anaform: the connection,
 * the site id, the default kasa id, and a flag that picks new or edit mode. The selected row id
 * comes from kasayonetim.secilikasa. Each handler opens the shared connection, runs its commands
 * and closes it again, then calls kasayukle on the open kasayonetim form so it reloads its list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraEditors;

namespace YONETICIv02
{
    public class kasabilgisi : Form
    {
        /// <summary>
        /// Holds the same connection reference as anaform.con, taken when the class is first
        /// initialized. Every handler expects it closed on entry, because opening an already open
        /// SQLiteConnection throws.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        private IContainer components = null;
        private Panel panel1;
        private Label lblKisiBaslik;
        private TextBox txtKasaAdi;
        private Label label2;
        private Panel panel2;
        private SimpleButton BtnKapat;
        private SimpleButton btnSil;
        private SimpleButton btnKaydet;
        private SimpleButton btnVarsayilan;

        public kasabilgisi()
        {

            InitializeComponent();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string sorgu = "";
            // The anaform flag picks the statement: an insert for a new row, or a rename of the
            // row whose id is kasayonetim.secilikasa.
            if (anaform.yenikasabilgisi)
            {
                sorgu = "INSERT INTO kasa(siteid, adi) VALUES (@siteid,@adi)";
            }
            else
            {
                sorgu = "UPDATE kasa SET adi =@adi WHERE id=@id";
            }
            using (SQLiteCommand cmd = new SQLiteCommand(con))
            {

                con.Open();
                try
                {
                    cmd.CommandText = sorgu;
                    // Both statements share this parameter list. The insert uses @siteid and @adi,
                    // and the update uses @adi and @id.
                    cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
                    cmd.Parameters.AddWithValue("@adi", txtKasaAdi.Text);
                    cmd.Parameters.AddWithValue("@id", kasayonetim.secilikasa);

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    con.Close();
                }
            }

            MessageBox.Show("Kasa işlemleri başarı ile güncellendi... ");
            kasayonetim ff = Application.OpenForms["kasayonetim"] as kasayonetim;
            ff.kasayukle();
            // Only new mode closes the form after saving. In edit mode the form stays open on the
            // same row.
            if (anaform.yenikasabilgisi)
                Close();

        }

        private void kasabilgisi_Load(object sender, EventArgs e)
        {
            // In new mode no row exists yet, so there is nothing to delete or make default, and
            // both buttons are hidden.
            if (anaform.yenikasabilgisi)
            {
                btnSil.Visible = false;
                btnVarsayilan.Visible = false;
            }
            else
            {
                con.Open();
                try
                {
                    string sqlsorgu = "SELECT adi FROM kasa WHERE id=@id";
                    using (SQLiteCommand cmdd = new SQLiteCommand(sqlsorgu, anaform.con))
                    {
                        cmdd.Parameters.AddWithValue("@id", kasayonetim.secilikasa);
                        using (SQLiteDataReader dr = cmdd.ExecuteReader())
                        {
                            // Copies the stored name into both the text box and the heading label.
                            // If no row matches the id, both keep their designer text.
                            while (dr.Read())
                            {
                                txtKasaAdi.Text = dr[0].ToString();
                                lblKisiBaslik.Text = dr[0].ToString();

                            }
                        }
                    }
                }
                finally
                {
                    con.Close();
                }
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Blocks deleting the row that anaform.varsayilankasaid names as the default.
            if (kasayonetim.secilikasa == anaform.varsayilankasaid)
            {
                MessageBox.Show("Varsayılan kasa silinemez. Öncellikle varsayılanı değiştirin...");
                return;
            }
            // MessageBoxDefaultButton.Button2 makes No the preselected answer, so pressing Enter
            // does not delete.
            DialogResult dialogResult = MessageBox.Show("Seçili kasanın tüm hareketleri silinecektir. Eminmisiniz?", " UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {

                    con.Open();
                    cmd.Parameters.AddWithValue("@kasaid", kasayonetim.secilikasa);
                    // Rows in kasa_kayitlari are removed before the kasa row itself. Both commands
                    // reuse the single @kasaid parameter added above.
                    cmd.CommandText = "DELETE FROM kasa_kayitlari WHERE kasaid=@kasaid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM kasa WHERE id=@kasaid";
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                MessageBox.Show("Kasa başarıyla silinmiştir.");
                kasayonetim ff = Application.OpenForms["kasayonetim"] as kasayonetim;
                ff.kasayukle();
                Close();
            }
        }

        private void btnVarsayilan_Click(object sender, EventArgs e)
        {
            string sorgu = "UPDATE ayar SET varsayilankasaid = @varsayilank WHERE siteid=@siteid";
            using (SQLiteCommand cmd = new SQLiteCommand(con))
            {

                con.Open();
                cmd.CommandText = sorgu;
                cmd.Parameters.AddWithValue("@varsayilank", kasayonetim.secilikasa);
                cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
                cmd.ExecuteNonQuery();
                con.Close();
            }

            // Also updates the in-memory default, so a later delete check on this form sees the
            // new default without rereading the ayar table.
            anaform.varsayilankasaid = kasayonetim.secilikasa;
            kasayonetim ff = Application.OpenForms["kasayonetim"] as kasayonetim;
            ff.kasayukle();
            MessageBox.Show("Varsayılan Kasa Güncellemesi Tamamlandı...");
        }

        /// <summary>
        /// Disposes designer-created components, then lets the Form base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Panel1 holds the heading, which edit mode overwrites with the row's
        /// name on load. Panel2, docked at the bottom, holds the four buttons wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kasabilgisi));
            this.panel1 = new Panel();
            this.lblKisiBaslik = new Label();
            this.txtKasaAdi = new TextBox();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.BtnKapat = new SimpleButton();
            this.btnVarsayilan = new SimpleButton();
            this.btnSil = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKisiBaslik);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(412, 42);
            this.panel1.TabIndex = 44;
            // 
            // lblKisiBaslik
            // 
            this.lblKisiBaslik.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKisiBaslik.Location = new Point(10, 7);
            this.lblKisiBaslik.Name = "lblKisiBaslik";
            this.lblKisiBaslik.Size = new Size(412, 23);
            this.lblKisiBaslik.TabIndex = 0;
            this.lblKisiBaslik.Text = "Kasa Bilgisi";
            // 
            // txtKasaAdi
            // 
            this.txtKasaAdi.Location = new Point(78, 58);
            this.txtKasaAdi.Name = "txtKasaAdi";
            this.txtKasaAdi.Size = new Size(307, 20);
            this.txtKasaAdi.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Kasa Adı :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnKapat);
            this.panel2.Controls.Add(this.btnVarsayilan);
            this.panel2.Controls.Add(this.btnSil);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(412, 42);
            this.panel2.TabIndex = 39;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnKapat.Image = ((Image)(resources.GetObject("BtnKapat.Image")));
            this.BtnKapat.Location = new Point(322, 4);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new Size(75, 32);
            this.BtnKapat.TabIndex = 0;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new EventHandler(this.BtnKapat_Click);
            // 
            // btnVarsayilan
            // 
            this.btnVarsayilan.Image = ((Image)(resources.GetObject("btnVarsayilan.Image")));
            this.btnVarsayilan.Location = new Point(174, 4);
            this.btnVarsayilan.Name = "btnVarsayilan";
            this.btnVarsayilan.Size = new Size(75, 32);
            this.btnVarsayilan.TabIndex = 3;
            this.btnVarsayilan.Text = "Varsayılan";
            this.btnVarsayilan.Click += new EventHandler(this.btnVarsayilan_Click);
            // 
            // btnSil
            // 
            this.btnSil.Image = ((Image)(resources.GetObject("btnSil.Image")));
            this.btnSil.Location = new Point(93, 4);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new Size(75, 32);
            this.btnSil.TabIndex = 2;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Image = ((Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.Location = new Point(12, 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 32);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // kasabilgisi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 159);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtKasaAdi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "kasabilgisi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kasa Bilgisi";
            this.Load += new EventHandler(this.kasabilgisi_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
