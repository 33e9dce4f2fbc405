/*
 * Edits one dwelling record (type, building, group, floor, door, area, room count, resident and
 * optional owner) in the yonetim_meskenler table. The same form inserts a new record or updates
 * and deletes an existing one, depending on anaform.yenimesken. On load it fills four popup grids
 * from the site's buildings, groups and people. For an existing record it then reads the row whose
 * id is in secilimesken and turns its building, group and person ids into display names. Picking a
 * row in a popup copies the row's hidden id into an invisible text box and its name into the
 * visible editor, and saving writes those ids rather than the names. After a save or delete, the
 * open meskenlist form is asked to reload its list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraBars;
using DevExpress.XtraReports;

namespace YONETICIv02
{
    public class meskendetay : Form
    {
        /// <summary>
        /// Id of the record to edit. It must be set before the form loads when anaform.yenimesken
        /// is false, because load, save and delete all key on it; for a new record it stays "".
        /// </summary>
        public string secilimesken;
        /// <summary>
        /// Static, so every instance of this form uses the one connection object held by anaform.
        /// Each method here opens it before its command and closes it afterwards.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
        string[] meskenturler;

        public meskendetay()
        {
            InitializeComponent();
            secilimesken = "";
            // Fixed list of dwelling types offered by the type combo; the meskentur column
            // receives the chosen text as is.
            meskenturler = new string[] { "KONUT", "İŞYERİ", "DEPO", "KAFE", "YERALTI OTOPARK", "ASANSÖR", "HAVUZ", "GÜVENLİK" };
        }

        /// <summary>
        /// Refills the building popup with every building of the current site. Hidden column 0 gets
        /// binaid and visible column 1 gets binaadi, which is the layout dgBinalar_CellClick reads
        /// back.
        /// </summary>
        private void binalaryukle()
        {
            dgBinalar.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("select binaid, binaadi from yonetim_binalar where siteid = @siteid", con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    dgBinalar.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString() });
                }
            }
            con.Close();
        }

        /// <summary>
        /// Refills the group popup with every group of the site, whatever building is picked.
        /// Column 2 shows the group's binaid so the user can see which building it belongs to.
        /// </summary>
        private void gruplaryukle()
        {
            dgGruplar.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("select gruplariid, gruplaradi, binaid from yonetim_gruplar where siteid = @siteid", con);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    dgGruplar.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString() });
                }
            }
            con.Close();
        }
        /// <summary>
        /// Refills the resident picker from the search box txtKisiAra1. The query joins name, id,
        /// national id, phone, mail and birth date with spaces and keeps people whose joined text
        /// contains the term anywhere, so part of a phone number also finds the person. coalesce
        /// stops a single null column from making the whole joined string null and dropping the
        /// row. An empty search box gives '%%', which lists everyone in the site, sorted by name.
        /// </summary>
        public void kisiyukle1()
        {
            dgKisiler1.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("select  kisiid, adisoyadi from yonetim_kisiler k where coalesce(adisoyadi,'') || ' ' || coalesce(kisiid,'') || ' ' || coalesce(tc,'') || ' ' || coalesce(telefon1,'') || ' ' || coalesce(mail,'') || ' ' || coalesce(dogumtarihi,'') LIKE '%' || @ara || '%' and siteid = @siteid order by adisoyadi asc", con);
            cmd.Parameters.AddWithValue("@ara", txtKisiAra1.Text);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    dgKisiler1.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString() });
                }
            }
            con.Close();
        }

        /// <summary>
        /// Same search as kisiyukle1, but driven by txtKisiAra2 and filling the owner picker
        /// dgKisiler2, so the two popups filter independently.
        /// </summary>
        public void kisiyukle2()
        {
            dgKisiler2.Rows.Clear();
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand("select  kisiid, adisoyadi from yonetim_kisiler k where coalesce(adisoyadi,'') || ' ' || coalesce(kisiid,'') || ' ' || coalesce(tc,'') || ' ' || coalesce(telefon1,'') || ' ' || coalesce(mail,'') || ' ' || coalesce(dogumtarihi,'') LIKE '%' || @ara || '%' and siteid = @siteid order by adisoyadi asc", con);
            cmd.Parameters.AddWithValue("@ara", txtKisiAra2.Text);
            cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {

                    dgKisiler2.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString() });
                }
            }
            con.Close();
        }

        /// <summary>
        /// Wired to KeyPress of the area, room count and door number boxes; its body is empty, so
        /// those boxes accept any key.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        

        /// <summary>
        /// The lists are loaded before the mode branch so the popups are ready in both modes. The
        /// type list is cleared first so a reload cannot duplicate its items.
        /// </summary>
        private void meskendetay_Load(object sender, EventArgs e)
        {
            string opsiyonelbina = "";
            string opsiyonelgrup = "";
            string opsiyonelikamet = "";
            string opsiyonelsahip = "";
            cbMeskentur.Properties.Items.Clear();
            //kaliteden ödün vermemek adına mesken tipi el ile ayarlanmıştır
            cbMeskentur.Properties.Items.AddRange(meskenturler);

            binalaryukle();
            gruplaryukle();

            kisiyukle1();
            kisiyukle2();

            // For a new record it only counts buildings and groups to warn when either is zero;
            // the warnings do not stop the form from loading.
            if (anaform.yenimesken == true)
            {
                con.Open();
               
                SQLiteCommand cmdX = new SQLiteCommand("select count(binaid) from yonetim_binalar where siteid = @siteid", con);
                cmdX.Parameters.AddWithValue("@siteid", anaform.siteid);
                object scalarX = cmdX.ExecuteScalar();
                if (scalarX.ToString() == "0") MessageBox.Show("Mesken eklemek için en az bir bina eklemelisiniz.");

                cmdX = new SQLiteCommand("select count(gruplariid) from yonetim_gruplar where siteid = @siteid", con);
                cmdX.Parameters.AddWithValue("@siteid", anaform.siteid);
                object scalarY = cmdX.ExecuteScalar();
                if (scalarY.ToString() == "0") { MessageBox.Show("Mesken eklemek için en az bir grup eklemelisiniz."); }
                con.Close();


                // Nothing is stored yet, so the delete button is hidden.
                btnSil.Visible = false;
            }
            else
            {
                con.Open();
                string sqlsec1 = "select * from yonetim_meskenler where meskeniid = @meskeniid";
                SQLiteCommand cmdsec1 = new SQLiteCommand(sqlsec1, con);
                cmdsec1.Parameters.AddWithValue("@meskeniid", secilimesken);
                // Edit mode reads fields by position from select *, so the table's column order
                // matters: 0 type, 1 binaid, 2 gruplariid, 3 floor, 4 door, 5 area, 6 rooms, 7
                // resident id, 8 owner id. Each id is looked up by a nested query on the same
                // connection while the outer reader is still open. If a lookup finds no row, that
                // name is left empty.
                using (SQLiteDataReader dr = cmdsec1.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        SQLiteCommand cmdsec2 = new SQLiteCommand("select binaadi from yonetim_binalar  where binaid = @binaid", con);
                        cmdsec2.Parameters.AddWithValue("@binaid", dr[1].ToString());
                        using (SQLiteDataReader dr2 = cmdsec2.ExecuteReader())
                        {
                            while (dr2.Read())
                            {
                                opsiyonelbina = dr2[0].ToString();
                            }
                        }

                        SQLiteCommand cmdsec3 = new SQLiteCommand("select gruplaradi from yonetim_gruplar  where gruplariid = @gruplariid", con);
                        cmdsec3.Parameters.AddWithValue("@gruplariid", dr[2].ToString());
                        using (SQLiteDataReader dr3 = cmdsec3.ExecuteReader())
                        {
                            while (dr3.Read())
                            {
                                opsiyonelgrup = dr3[0].ToString();
                            }
                        }

                        SQLiteCommand cmdsec4 = new SQLiteCommand("select adisoyadi from yonetim_kisiler where kisiid = @kisiid", con);
                        cmdsec4.Parameters.AddWithValue("@kisiid", dr[7].ToString());
                        using (SQLiteDataReader dr4 = cmdsec4.ExecuteReader())
                        {
                            while (dr4.Read())
                            {
                                opsiyonelikamet = dr4[0].ToString();
                            }
                        }
                        SQLiteCommand cmdsec5 = new SQLiteCommand("select adisoyadi from yonetim_kisiler where kisiid = @kisiid", con);
                        cmdsec5.Parameters.AddWithValue("@kisiid", dr[8].ToString());
                        using (SQLiteDataReader dr4 = cmdsec5.ExecuteReader())
                        {
                            while (dr4.Read())
                            {
                                opsiyonelsahip = dr4[0].ToString();
                            }
                        }
                        // An owner id of "0" marks "no separate owner", so it unchecks the tenant
                        // box. Setting Checked raises chkKiraci_CheckedChanged, which shows or
                        // hides the owner panel to match.
                        if(dr[8].ToString() == "0") chkKiraci.Checked = false ; else  chkKiraci.Checked = true;

                        cbMeskentur.Text = dr[0].ToString();
                        txtBinaAdi.Text = opsiyonelbina;
                        txtBinaid.Text = dr[1].ToString();
                        TxtGrupAdi.Text = opsiyonelgrup;
                        txtGrupid.Text = dr[2].ToString();
                        txtKatNo.Text = dr[3].ToString();
                        txtKapiNo.Text = dr[4].ToString();
                        txtAlan.Text = dr[5].ToString();
                        txtOdaSayisi.Text = dr[6].ToString();
                        // Setting these ids raises their TextChanged handlers, which reveal the
                        // detail buttons when the id is not "0".
                        txtIkametId.Text = dr[7].ToString();
                        txtSahipId.Text = dr[8].ToString();
                        pcIkametSec.Text = opsiyonelikamet;
                        pcSahibiniSec.Text = opsiyonelsahip;
                        // The title is the building name plus the door number, e.g. "A
                        // Blok/No:12".
                        lbBaslik.Text = opsiyonelbina + "/No:" + dr[4].ToString();
                       

                    }
                }
                con.Close();
            }

        }

        private void dgBinalar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored. With single full-row selection,
        /// SelectedRows[0] is the clicked row. Its hidden column 0 is the id kept for saving and
        /// column 1 is the shown name; the popup closes once both are copied.
        /// </summary>
        private void dgBinalar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            txtBinaAdi.Text = dgBinalar.SelectedRows[0].Cells[1].Value.ToString();
            txtBinaid.Text = dgBinalar.SelectedRows[0].Cells[0].Value.ToString();
            popupBinalar.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Same pattern as the building picker, filling the group name and the hidden group id.
        /// </summary>
        private void dgGruplar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            TxtGrupAdi.Text = dgGruplar.SelectedRows[0].Cells[1].Value.ToString();
            txtGrupid.Text = dgGruplar.SelectedRows[0].Cells[0].Value.ToString();
            popupGruplar.OwnerEdit.ClosePopup();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The owner panel is shown only while the tenant box is checked.
        /// </summary>
        private void chkKiraci_CheckedChanged(object sender, EventArgs e)
        {
            PnlSahip.Visible = chkKiraci.Checked;
        }

        

        /// <summary>
        /// Fills the resident name and its hidden id; the id change then shows btnIkametDetay.
        /// </summary>
        private void dgKisiler1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            pcIkametSec.Text = dgKisiler1.SelectedRows[0].Cells[1].Value.ToString();
            txtIkametId.Text = dgKisiler1.SelectedRows[0].Cells[0].Value.ToString();
            popupKisiler1.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Fills the owner name and the hidden owner id in the same way, for the owner picker.
        /// </summary>
        private void dgKisiler2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            pcSahibiniSec.Text = dgKisiler2.SelectedRows[0].Cells[1].Value.ToString();
            txtSahipId.Text = dgKisiler2.SelectedRows[0].Cells[0].Value.ToString();
            popupKisiler2.OwnerEdit.ClosePopup();
        }

        private void pcSahibiniSec_EditValueChanged(object sender, EventArgs e)
        {

        }





        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the person form for a new entry from the resident picker. secilikisi "0" and the
        /// yenikisi and pratikyenikisi flags are set before ShowDialog, because the dialog blocks
        /// until it is closed. button2 differs only by setting pratikyenikisi2, which is how the
        /// two pickers are told apart.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = true;
            anaform.pratikyenikisi = true;
            kisidetay yeniKisi = new kisidetay();
            yeniKisi.secilikisi = "0";
            yeniKisi.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = true;
            anaform.pratikyenikisi2 = true;
            kisidetay yeniKisi = new kisidetay();
            yeniKisi.secilikisi = "0";
            yeniKisi.ShowDialog();
        }

        /// <summary>
        /// Every change to the search text reruns the query for the resident list.
        /// </summary>
        private void txtKisiAra1_TextChanged(object sender, EventArgs e)
        {
            kisiyukle1();
        }

        private void txtKisiAra2_TextChanged(object sender, EventArgs e)
        {
            kisiyukle2();
        }

        /// <summary>
        /// Validation comes first. With the tenant box unchecked, the owner id is forced to "0"
        /// whatever was picked. With it checked, resident and owner must differ: if both are 5, the
        /// message is shown and nothing is written.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string kontrolsonuc = "";
            if (!chkKiraci.Checked) txtSahipId.Text = "0"; else if (txtIkametId.Text == txtSahipId.Text) kontrolsonuc = "İkamet eden ile Sahibi aynı kişi olamaz.";
            if (kontrolsonuc == "")
            {
                string sqlguncelle = "";
                // Insert stores siteid as a column, while update uses it in the where clause with
                // meskeniid, so only a record of the current site is changed.
                if (anaform.yenimesken)
                {
                    sqlguncelle = "insert into yonetim_meskenler (meskentur, binaid, gruplariid, kapino, katno, alan, odasayisi, ikametid, sahipid, siteid) values " +
                    "(@meskentur, @binaid, @gruplariid,@kapino, @katno, @alan, @odasayisi, @ikametid, @sahipid, @siteid) ";
                }
                else
                {
                    sqlguncelle = "update yonetim_meskenler set meskentur = @meskentur, binaid = @binaid, gruplariid = @gruplariid, kapino = @kapino," +
                    " katno = @katno, alan = @alan, odasayisi = @odasayisi, ikametid = @ikametid, sahipid = @sahipid where siteid = @siteid and meskeniid = @meskeniid";
                }
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                   
                        con.Open();
                        cmd.CommandText = sqlguncelle;
                        cmd.Parameters.AddWithValue("@siteid", anaform.siteid);
                        cmd.Parameters.AddWithValue("@binaid", txtBinaid.Text);
                        cmd.Parameters.AddWithValue("@gruplariid", txtGrupid.Text);
                        cmd.Parameters.AddWithValue("@kapino", txtKapiNo.Text);
                        cmd.Parameters.AddWithValue("@katno", txtKatNo.Text);
                        cmd.Parameters.AddWithValue("@alan", txtAlan.Text);
                        cmd.Parameters.AddWithValue("@odasayisi", txtOdaSayisi.Text);
                        cmd.Parameters.AddWithValue("@ikametid", txtIkametId.Text);
                        cmd.Parameters.AddWithValue("@sahipid", txtSahipId.Text);
                        cmd.Parameters.AddWithValue("@meskentur", cbMeskentur.Text);
                        // Only the update text has a @meskeniid placeholder, so the parameter is
                        // added in that case alone.
                        if (!anaform.yenimesken) cmd.Parameters.AddWithValue("@meskeniid", secilimesken);
                        cmd.ExecuteNonQuery();
                        con.Close();
                   
                }
                MessageBox.Show("Kayıt Başarıyla Tamamlandı.");
                // Finds the list form by its Name among the open forms and reloads it so the
                // change shows there. A new record closes this form; an edited one stays open.
                meskenlist form = (meskenlist)Application.OpenForms["meskenlist"];
                form.meskenyukle();
                if (anaform.yenimesken) this.Close();
            }
            else MessageBox.Show(kontrolsonuc);

        }


        /// <summary>
        /// Button2 is the default, so pressing Enter answers No. On Yes the record with id
        /// secilimesken is deleted, the list form reloads and this form closes.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = MessageBox.Show("Bu Mesken kaydı silinecek, devam etmek istiyor musunuz?", "Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    con.Open();
                    cmd.CommandText = "delete from yonetim_meskenler where meskeniid = @meskeniid";
                    cmd.Parameters.AddWithValue("@meskeniid", secilimesken);
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                MessageBox.Show("Mesken Başarıyla Silindi.");
                meskenlist form = (meskenlist)Application.OpenForms["meskenlist"];
                form.meskenyukle();
                this.Close();
            }
        }

       

        private void dgKisiler1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        /// <summary>
        /// Reveals the resident detail button once an id other than "0" is set; this handler does
        /// not hide it again.
        /// </summary>
        private void txtIkametId_TextChanged(object sender, EventArgs e)
        {
            if (txtIkametId.Text != "0")
            {
                btnIkametDetay.Visible = true;
            }
        }

        private void txtSahipId_TextChanged(object sender, EventArgs e)
        {
            if (txtSahipId.Text != "0")
            {
                btnSahipDetay.Visible = true;
            }
        }

        /// <summary>
        /// Opens the person form on the chosen owner. The new-entry flags are cleared and
        /// pratikkisi is set, so the person form receives an existing id rather than "0".
        /// btnIkametDetay does the same with the resident id.
        /// </summary>
        private void btnSahipDetay_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = false;
            anaform.pratikyenikisi = false;
            anaform.pratikyenikisi2 = false;
            kisidetay yeniKisi = new kisidetay();
            yeniKisi.secilikisi = txtSahipId.Text;
            anaform.pratikkisi = true;
            yeniKisi.ShowDialog();
        }

        private void btnIkametDetay_Click(object sender, EventArgs e)
        {
            anaform.yenikisi = false;
            anaform.pratikyenikisi = false;
            anaform.pratikyenikisi2 = false;
            kisidetay yeniKisi = new kisidetay();
            yeniKisi.secilikisi = txtIkametId.Text;
            anaform.pratikkisi = true;
            yeniKisi.ShowDialog();
        }

        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each popup grid is attached to its editor through
        /// Properties.PopupControl, and the CheckedChanged, TextChanged and CellClick events are
        /// wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(meskendetay));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbBaslik = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtAlan = new System.Windows.Forms.TextBox();
            this.txtOdaSayisi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbMeskentur = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBinaAdi = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupBinalar = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgBinalar = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TxtGrupAdi = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupGruplar = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgGruplar = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBinaid = new System.Windows.Forms.TextBox();
            this.txtGrupid = new System.Windows.Forms.TextBox();
            this.pcIkametSec = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupKisiler1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgKisiler1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtKisiAra1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pcSahibiniSec = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupKisiler2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgKisiler2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtKisiAra2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.chkKiraci = new System.Windows.Forms.CheckBox();
            this.txtIkametId = new System.Windows.Forms.TextBox();
            this.txtSahipId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PnlSahip = new System.Windows.Forms.Panel();
            this.btnSahipDetay = new System.Windows.Forms.Button();
            this.txtKapiNo = new System.Windows.Forms.TextBox();
            this.txtKatNo = new System.Windows.Forms.NumericUpDown();
            this.btnIkametDetay = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeskentur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBinalar)).BeginInit();
            this.popupBinalar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBinalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGruplar)).BeginInit();
            this.popupGruplar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGruplar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIkametSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler1)).BeginInit();
            this.popupKisiler1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSahibiniSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler2)).BeginInit();
            this.popupKisiler2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler2)).BeginInit();
            this.panel4.SuspendLayout();
            this.PnlSahip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatNo)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bina :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Kapı No :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Kat :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Alan :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(304, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Oda Sayısı :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(298, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Grup :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbBaslik);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 52);
            this.panel1.TabIndex = 0;
            // 
            // lbBaslik
            // 
            this.lbBaslik.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbBaslik.Location = new System.Drawing.Point(13, 13);
            this.lbBaslik.Name = "lbBaslik";
            this.lbBaslik.Size = new System.Drawing.Size(583, 23);
            this.lbBaslik.TabIndex = 0;
            this.lbBaslik.Text = "Mesken Bilgileri";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnKapat);
            this.panel2.Controls.Add(this.btnSil);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 234);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(588, 44);
            this.panel2.TabIndex = 3;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnKapat.ImageOptions.Image")));
            this.BtnKapat.Location = new System.Drawing.Point(499, 3);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(75, 32);
            this.BtnKapat.TabIndex = 2;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // btnSil
            // 
            this.btnSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.ImageOptions.Image")));
            this.btnSil.Location = new System.Drawing.Point(99, 3);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 32);
            this.btnSil.TabIndex = 1;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Location = new System.Drawing.Point(12, 3);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 32);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtAlan
            // 
            this.txtAlan.Location = new System.Drawing.Point(368, 111);
            this.txtAlan.Name = "txtAlan";
            this.txtAlan.Size = new System.Drawing.Size(205, 20);
            this.txtAlan.TabIndex = 6;
            this.txtAlan.Text = "0";
            this.txtAlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // txtOdaSayisi
            // 
            this.txtOdaSayisi.Location = new System.Drawing.Point(368, 135);
            this.txtOdaSayisi.Name = "txtOdaSayisi";
            this.txtOdaSayisi.Size = new System.Drawing.Size(205, 20);
            this.txtOdaSayisi.TabIndex = 7;
            this.txtOdaSayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Tür :";
            // 
            // cbMeskentur
            // 
            this.cbMeskentur.Location = new System.Drawing.Point(64, 63);
            this.cbMeskentur.Name = "cbMeskentur";
            this.cbMeskentur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMeskentur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeskentur.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbMeskentur.Size = new System.Drawing.Size(205, 20);
            this.cbMeskentur.TabIndex = 0;
            // 
            // txtBinaAdi
            // 
            this.txtBinaAdi.Location = new System.Drawing.Point(64, 87);
            this.txtBinaAdi.Name = "txtBinaAdi";
            this.txtBinaAdi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBinaAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBinaAdi.Properties.PopupControl = this.popupBinalar;
            this.txtBinaAdi.Size = new System.Drawing.Size(205, 20);
            this.txtBinaAdi.TabIndex = 1;
            // 
            // popupBinalar
            // 
            this.popupBinalar.Controls.Add(this.dgBinalar);
            this.popupBinalar.Location = new System.Drawing.Point(596, 66);
            this.popupBinalar.Name = "popupBinalar";
            this.popupBinalar.Size = new System.Drawing.Size(191, 174);
            this.popupBinalar.TabIndex = 10;
            // 
            // dgBinalar
            // 
            this.dgBinalar.AllowUserToAddRows = false;
            this.dgBinalar.AllowUserToDeleteRows = false;
            this.dgBinalar.AllowUserToResizeColumns = false;
            this.dgBinalar.AllowUserToResizeRows = false;
            this.dgBinalar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBinalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBinalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column2});
            this.dgBinalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBinalar.Location = new System.Drawing.Point(0, 0);
            this.dgBinalar.MultiSelect = false;
            this.dgBinalar.Name = "dgBinalar";
            this.dgBinalar.RowHeadersVisible = false;
            this.dgBinalar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgBinalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBinalar.Size = new System.Drawing.Size(191, 174);
            this.dgBinalar.TabIndex = 5;
            this.dgBinalar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBinalar_CellClick);
            this.dgBinalar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBinalar_CellContentClick);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "No";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Bina Adı";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // TxtGrupAdi
            // 
            this.TxtGrupAdi.Location = new System.Drawing.Point(368, 87);
            this.TxtGrupAdi.Name = "TxtGrupAdi";
            this.TxtGrupAdi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TxtGrupAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtGrupAdi.Properties.PopupControl = this.popupGruplar;
            this.TxtGrupAdi.Size = new System.Drawing.Size(205, 20);
            this.TxtGrupAdi.TabIndex = 5;
            // 
            // popupGruplar
            // 
            this.popupGruplar.Controls.Add(this.dgGruplar);
            this.popupGruplar.Location = new System.Drawing.Point(806, 66);
            this.popupGruplar.Name = "popupGruplar";
            this.popupGruplar.Size = new System.Drawing.Size(191, 174);
            this.popupGruplar.TabIndex = 11;
            // 
            // dgGruplar
            // 
            this.dgGruplar.AllowUserToAddRows = false;
            this.dgGruplar.AllowUserToDeleteRows = false;
            this.dgGruplar.AllowUserToResizeColumns = false;
            this.dgGruplar.AllowUserToResizeRows = false;
            this.dgGruplar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgGruplar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGruplar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1});
            this.dgGruplar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGruplar.Location = new System.Drawing.Point(0, 0);
            this.dgGruplar.MultiSelect = false;
            this.dgGruplar.Name = "dgGruplar";
            this.dgGruplar.RowHeadersVisible = false;
            this.dgGruplar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgGruplar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGruplar.Size = new System.Drawing.Size(191, 174);
            this.dgGruplar.TabIndex = 7;
            this.dgGruplar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGruplar_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 131.9797F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Grup Adı";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 68.02031F;
            this.Column1.HeaderText = "Bina No";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // txtBinaid
            // 
            this.txtBinaid.Location = new System.Drawing.Point(413, 58);
            this.txtBinaid.Name = "txtBinaid";
            this.txtBinaid.Size = new System.Drawing.Size(32, 20);
            this.txtBinaid.TabIndex = 9;
            this.txtBinaid.Text = "0";
            this.txtBinaid.Visible = false;
            // 
            // txtGrupid
            // 
            this.txtGrupid.Location = new System.Drawing.Point(451, 58);
            this.txtGrupid.Name = "txtGrupid";
            this.txtGrupid.Size = new System.Drawing.Size(32, 20);
            this.txtGrupid.TabIndex = 9;
            this.txtGrupid.Text = "0";
            this.txtGrupid.Visible = false;
            // 
            // pcIkametSec
            // 
            this.pcIkametSec.EditValue = "";
            this.pcIkametSec.Location = new System.Drawing.Point(64, 176);
            this.pcIkametSec.Name = "pcIkametSec";
            this.pcIkametSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pcIkametSec.Properties.Appearance.Options.UseBackColor = true;
            this.pcIkametSec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcIkametSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcIkametSec.Properties.PopupControl = this.popupKisiler1;
            this.pcIkametSec.Size = new System.Drawing.Size(188, 20);
            this.pcIkametSec.TabIndex = 4;
            // 
            // popupKisiler1
            // 
            this.popupKisiler1.Controls.Add(this.dgKisiler1);
            this.popupKisiler1.Controls.Add(this.panel3);
            this.popupKisiler1.Location = new System.Drawing.Point(596, 246);
            this.popupKisiler1.Name = "popupKisiler1";
            this.popupKisiler1.Size = new System.Drawing.Size(236, 174);
            this.popupKisiler1.TabIndex = 14;
            // 
            // dgKisiler1
            // 
            this.dgKisiler1.AllowUserToAddRows = false;
            this.dgKisiler1.AllowUserToDeleteRows = false;
            this.dgKisiler1.AllowUserToResizeColumns = false;
            this.dgKisiler1.AllowUserToResizeRows = false;
            this.dgKisiler1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKisiler1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKisiler1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dgKisiler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKisiler1.Location = new System.Drawing.Point(0, 37);
            this.dgKisiler1.MultiSelect = false;
            this.dgKisiler1.Name = "dgKisiler1";
            this.dgKisiler1.RowHeadersVisible = false;
            this.dgKisiler1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgKisiler1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKisiler1.Size = new System.Drawing.Size(236, 137);
            this.dgKisiler1.TabIndex = 10;
            this.dgKisiler1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKisiler1_CellClick);
            this.dgKisiler1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKisiler1_CellContentClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "No";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Adı Soyadı";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtKisiAra1);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(236, 37);
            this.panel3.TabIndex = 9;
            // 
            // txtKisiAra1
            // 
            this.txtKisiAra1.Location = new System.Drawing.Point(6, 6);
            this.txtKisiAra1.Name = "txtKisiAra1";
            this.txtKisiAra1.Size = new System.Drawing.Size(157, 21);
            this.txtKisiAra1.TabIndex = 7;
            this.txtKisiAra1.TextChanged += new System.EventHandler(this.txtKisiAra1_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(166, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Yeni";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pcSahibiniSec
            // 
            this.pcSahibiniSec.EditValue = "";
            this.pcSahibiniSec.Location = new System.Drawing.Point(81, 7);
            this.pcSahibiniSec.Name = "pcSahibiniSec";
            this.pcSahibiniSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pcSahibiniSec.Properties.Appearance.Options.UseBackColor = true;
            this.pcSahibiniSec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcSahibiniSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcSahibiniSec.Properties.PopupControl = this.popupKisiler2;
            this.pcSahibiniSec.Size = new System.Drawing.Size(189, 20);
            this.pcSahibiniSec.TabIndex = 0;
            this.pcSahibiniSec.EditValueChanged += new System.EventHandler(this.pcSahibiniSec_EditValueChanged);
            // 
            // popupKisiler2
            // 
            this.popupKisiler2.Controls.Add(this.dgKisiler2);
            this.popupKisiler2.Controls.Add(this.panel4);
            this.popupKisiler2.Location = new System.Drawing.Point(848, 246);
            this.popupKisiler2.Name = "popupKisiler2";
            this.popupKisiler2.Size = new System.Drawing.Size(236, 174);
            this.popupKisiler2.TabIndex = 15;
            // 
            // dgKisiler2
            // 
            this.dgKisiler2.AllowUserToAddRows = false;
            this.dgKisiler2.AllowUserToDeleteRows = false;
            this.dgKisiler2.AllowUserToResizeColumns = false;
            this.dgKisiler2.AllowUserToResizeRows = false;
            this.dgKisiler2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKisiler2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKisiler2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dgKisiler2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKisiler2.Location = new System.Drawing.Point(0, 37);
            this.dgKisiler2.MultiSelect = false;
            this.dgKisiler2.Name = "dgKisiler2";
            this.dgKisiler2.RowHeadersVisible = false;
            this.dgKisiler2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgKisiler2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKisiler2.Size = new System.Drawing.Size(236, 137);
            this.dgKisiler2.TabIndex = 10;
            this.dgKisiler2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKisiler2_CellClick);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "No";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Adı Soyadı";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtKisiAra2);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 37);
            this.panel4.TabIndex = 9;
            // 
            // txtKisiAra2
            // 
            this.txtKisiAra2.Location = new System.Drawing.Point(6, 6);
            this.txtKisiAra2.Name = "txtKisiAra2";
            this.txtKisiAra2.Size = new System.Drawing.Size(157, 21);
            this.txtKisiAra2.TabIndex = 7;
            this.txtKisiAra2.TextChanged += new System.EventHandler(this.txtKisiAra2_TextChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(166, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(64, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Yeni";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkKiraci
            // 
            this.chkKiraci.AutoSize = true;
            this.chkKiraci.Location = new System.Drawing.Point(64, 202);
            this.chkKiraci.Name = "chkKiraci";
            this.chkKiraci.Size = new System.Drawing.Size(52, 17);
            this.chkKiraci.TabIndex = 8;
            this.chkKiraci.Text = "Kiracı";
            this.chkKiraci.UseVisualStyleBackColor = true;
            this.chkKiraci.CheckedChanged += new System.EventHandler(this.chkKiraci_CheckedChanged);
            // 
            // txtIkametId
            // 
            this.txtIkametId.Location = new System.Drawing.Point(494, 58);
            this.txtIkametId.Name = "txtIkametId";
            this.txtIkametId.Size = new System.Drawing.Size(35, 20);
            this.txtIkametId.TabIndex = 17;
            this.txtIkametId.Text = "0";
            this.txtIkametId.Visible = false;
            this.txtIkametId.TextChanged += new System.EventHandler(this.txtIkametId_TextChanged);
            // 
            // txtSahipId
            // 
            this.txtSahipId.Location = new System.Drawing.Point(535, 58);
            this.txtSahipId.Name = "txtSahipId";
            this.txtSahipId.Size = new System.Drawing.Size(35, 20);
            this.txtSahipId.TabIndex = 17;
            this.txtSahipId.Text = "0";
            this.txtSahipId.Visible = false;
            this.txtSahipId.TextChanged += new System.EventHandler(this.txtSahipId_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "İkamet :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Sahibi :";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // PnlSahip
            // 
            this.PnlSahip.Controls.Add(this.btnSahipDetay);
            this.PnlSahip.Controls.Add(this.label10);
            this.PnlSahip.Controls.Add(this.pcSahibiniSec);
            this.PnlSahip.Location = new System.Drawing.Point(287, 169);
            this.PnlSahip.Name = "PnlSahip";
            this.PnlSahip.Size = new System.Drawing.Size(293, 35);
            this.PnlSahip.TabIndex = 2;
            this.PnlSahip.Visible = false;
            // 
            // btnSahipDetay
            // 
            this.btnSahipDetay.Location = new System.Drawing.Point(272, 5);
            this.btnSahipDetay.Name = "btnSahipDetay";
            this.btnSahipDetay.Size = new System.Drawing.Size(15, 23);
            this.btnSahipDetay.TabIndex = 19;
            this.btnSahipDetay.Text = "Detay";
            this.btnSahipDetay.UseVisualStyleBackColor = true;
            this.btnSahipDetay.Visible = false;
            this.btnSahipDetay.Click += new System.EventHandler(this.btnSahipDetay_Click);
            // 
            // txtKapiNo
            // 
            this.txtKapiNo.Location = new System.Drawing.Point(64, 135);
            this.txtKapiNo.Name = "txtKapiNo";
            this.txtKapiNo.Size = new System.Drawing.Size(205, 20);
            this.txtKapiNo.TabIndex = 3;
            this.txtKapiNo.Text = "0";
            this.txtKapiNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // txtKatNo
            // 
            this.txtKatNo.Location = new System.Drawing.Point(64, 111);
            this.txtKatNo.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.txtKatNo.Name = "txtKatNo";
            this.txtKatNo.Size = new System.Drawing.Size(205, 20);
            this.txtKatNo.TabIndex = 18;
            // 
            // btnIkametDetay
            // 
            this.btnIkametDetay.Location = new System.Drawing.Point(254, 174);
            this.btnIkametDetay.Name = "btnIkametDetay";
            this.btnIkametDetay.Size = new System.Drawing.Size(15, 23);
            this.btnIkametDetay.TabIndex = 19;
            this.btnIkametDetay.Text = "Detay";
            this.btnIkametDetay.UseVisualStyleBackColor = true;
            this.btnIkametDetay.Visible = false;
            this.btnIkametDetay.Click += new System.EventHandler(this.btnIkametDetay_Click);
            // 
            // meskendetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 278);
            this.Controls.Add(this.btnIkametDetay);
            this.Controls.Add(this.txtKatNo);
            this.Controls.Add(this.PnlSahip);
            this.Controls.Add(this.txtSahipId);
            this.Controls.Add(this.txtIkametId);
            this.Controls.Add(this.chkKiraci);
            this.Controls.Add(this.popupKisiler2);
            this.Controls.Add(this.popupKisiler1);
            this.Controls.Add(this.pcIkametSec);
            this.Controls.Add(this.popupGruplar);
            this.Controls.Add(this.popupBinalar);
            this.Controls.Add(this.txtGrupid);
            this.Controls.Add(this.txtBinaid);
            this.Controls.Add(this.txtOdaSayisi);
            this.Controls.Add(this.txtAlan);
            this.Controls.Add(this.txtKapiNo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbMeskentur);
            this.Controls.Add(this.txtBinaAdi);
            this.Controls.Add(this.TxtGrupAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "meskendetay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mesken Bilgisi";
            this.Load += new System.EventHandler(this.meskendetay_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbMeskentur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBinalar)).EndInit();
            this.popupBinalar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBinalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupGruplar)).EndInit();
            this.popupGruplar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGruplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcIkametSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler1)).EndInit();
            this.popupKisiler1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSahibiniSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupKisiler2)).EndInit();
            this.popupKisiler2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKisiler2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.PnlSahip.ResumeLayout(false);
            this.PnlSahip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbBaslik;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtAlan;
        private System.Windows.Forms.TextBox txtOdaSayisi;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit cbMeskentur;
        private DevExpress.XtraEditors.PopupContainerEdit txtBinaAdi;
        private DevExpress.XtraEditors.PopupContainerEdit TxtGrupAdi;
        /// <summary>
        /// Invisible holders of the chosen building and group ids, starting at "0". Save sends
        /// their text, not the shown names.
        /// </summary>
        private System.Windows.Forms.TextBox txtBinaid;
        private System.Windows.Forms.TextBox txtGrupid;
        private DevExpress.XtraEditors.PopupContainerControl popupBinalar;
        private DevExpress.XtraEditors.PopupContainerControl popupGruplar;
        private System.Windows.Forms.DataGridView dgBinalar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridView dgGruplar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private DevExpress.XtraEditors.PopupContainerControl popupKisiler1;
        private System.Windows.Forms.TextBox txtKisiAra1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgKisiler1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PopupContainerControl popupKisiler2;
        private System.Windows.Forms.DataGridView dgKisiler2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtKisiAra2;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private System.Windows.Forms.CheckBox chkKiraci;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel PnlSahip;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can set the resident and
        /// owner names and ids.
        /// </summary>
        public DevExpress.XtraEditors.PopupContainerEdit pcIkametSec;
        public System.Windows.Forms.TextBox txtIkametId;
        public DevExpress.XtraEditors.PopupContainerEdit pcSahibiniSec;
        public System.Windows.Forms.TextBox txtSahipId;
        private System.Windows.Forms.TextBox txtKapiNo;
        /// <summary>
        /// A NumericUpDown despite its text-box name; its Text is what load writes and save reads.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtKatNo;
        private System.Windows.Forms.Button btnSahipDetay;
        private System.Windows.Forms.Button btnIkametDetay;

    }
}
