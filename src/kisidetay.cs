/*
 * A Windows Forms window for one person of a site. It loads and saves the person's kisiadi row and
 * lists their open charges (borclandirma), receipts (makbuz) and a combined statement. From it the
 * user adds, edits, deletes, pays, transfers and prints. The person is identified by secilikisi,
 * and anaform flags such as yenikisi and pratikkisi choose between insert and update and decide
 * which other open form gets refreshed. Handlers that write run their commands on the shared
 * connection con between Open and Close, then call kisiborcyukle, makbuzyukle and HareketYukle so
 * the grids match the stored rows again.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Newtonsoft.Json;

namespace YONETICIv02
{
    public partial class kisidetay : Form
    {
        /// <summary>
        /// Saves the person. With anaform.yenikisi set it inserts a kisiadi row under
        /// anaform.siteid; otherwise it updates the row whose no equals secilikisi. Both statements
        /// share one parameter list, so siteid and no are always bound even where the text names
        /// only one of them.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string sorgu = "";
            if (anaform.yenikisi)
            {
                sorgu = "INSERT INTO kisiadi(siteid,adi,soyadi,dtarih,meslek,tcno,telefon1,telefon2,eposta,aracbil,evcilhayvan,ikamet,notlar) VALUES (@siteid,@adi,@soyadi,@dtarih,@meslek,@tcno,@telefon1,@telefon2,@eposta,@aracbil,@evcilhayvan,@ikamet,@notlar)";
            }
            else
            {
                sorgu = "UPDATE kisiadi SET adi=@adi,soyadi=@soyadi,dtarih=@dtarih,meslek=@meslek,tcno=@tcno,telefon1=@telefon1,telefon2=@telefon2,eposta=@eposta,aracbil=@aracbil,evcilhayvan=@evcilhayvan,ikamet=@ikamet,notlar=@notlar WHERE no=@no";
            }
            using (SQLiteCommand komut = new SQLiteCommand(con))
            {
                con.Open();
                komut.CommandText = sorgu;
                komut.Parameters.AddWithValue("siteid", anaform.siteid);
                komut.Parameters.AddWithValue("adi", txtAdi.Text);
                komut.Parameters.AddWithValue("soyadi", txtSoyadi.Text);
                // The birth date is stored as yyyy-MM-dd text, the same form the other date
                // columns in this window are compared against.
                komut.Parameters.AddWithValue("dtarih", txtDtarih.Value.ToString("yyyy-MM-dd"));
                komut.Parameters.AddWithValue("meslek", txtMeslek.Text);
                komut.Parameters.AddWithValue("tcno", txtTcno.Text);
                komut.Parameters.AddWithValue("telefon1", txtTelefon1.Text);
                komut.Parameters.AddWithValue("telefon2", txtTelefon2.Text);
                komut.Parameters.AddWithValue("eposta", txtEposta.Text);
                komut.Parameters.AddWithValue("aracbil", txtAracBilgileri.Text);
                komut.Parameters.AddWithValue("evcilhayvan", txtEvcilHayvanlar.Text);
                komut.Parameters.AddWithValue("ikamet", txtIkametEdenler.Text);
                komut.Parameters.AddWithValue("notlar", txtNotlar.Text);
                komut.Parameters.AddWithValue("no", secilikisi);

                komut.ExecuteNonQuery();

                // Reads max(no) after the write. For an insert this is taken as the new person's
                // number, which the quick-add branches below copy into meskendetay.
                SQLiteCommand komutno = con.CreateCommand();
                komutno.CommandText = "select max(no) from kisiadi";
                yenikisino = komutno.ExecuteScalar();
                con.Close();

            }

            // The two quick-add flags write the saved person back into an open meskendetay form:
            // pratikyenikisi fills its resident fields, pratikyenikisi2 its owner fields. That
            // form must be open, because the cast result is used at once. Each flag is cleared
            // after use so the next opening of this window takes the normal path.
            if (anaform.pratikyenikisi)
            {
                meskendetay a = (meskendetay)Application.OpenForms["meskendetay"];
                // Both person lists on meskendetay are reloaded before the id and name are set, so
                // the new person can be found there.
                a.kisiyukle1();
                a.kisiyukle2();
                a.txtIkametId.Text = yenikisino.ToString();
                a.pcIkametSec.Text = txtAdi.Text + " " + txtSoyadi.Text;
                Close();
                anaform.pratikyenikisi = false;
            }
            else if (anaform.pratikyenikisi2)
            {
                meskendetay a = (meskendetay)Application.OpenForms["meskendetay"];
                a.kisiyukle1();
                a.kisiyukle2();
                a.txtSahipId.Text = yenikisino.ToString();
                a.pcSahibiniSec.Text = txtAdi.Text + " " + txtSoyadi.Text;
                Close();
                anaform.pratikyenikisi2 = false;
            }
            else if (anaform.pratikkisi)
            {
                MessageBox.Show("Bilgiler kaydı başarılı");
                Close();
                anaform.pratikkisi = false;
            }
            else
            {
                // Normal save: kisilist is refreshed, and the window closes only after adding a
                // new person; an edited person stays open.
                MessageBox.Show("Bilgiler kaydı başarılı");
                if (!anaform.pratikkisi)
                {
                    kisilist a = (kisilist)Application.OpenForms["kisilist"];
                    a.kisiyukle();
                }
                if (anaform.yenikisi)
                    Close();
            }
        }

        /// <summary>
        /// Deletion needs txtToplamTutar to read exactly "0.00", which is the text kisiborcyukle
        /// writes when open charges equal the advance. Any other text, for example "-5.00" for a
        /// leftover advance, shows the refusal message instead.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            if (txtToplamTutar.Text == "0.00")
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
                // delete.
                DialogResult result = MessageBox.Show("Site Kişi Bilgilerini Silmek İstediğinize Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // One command object runs all three deletes. The parameters are bound once and
                    // reused as the text changes: the person row by no, then this site's receipts
                    // and charges for the same person.
                    using (SQLiteCommand komut = new SQLiteCommand(con))
                    {
                        con.Open();
                        komut.Parameters.AddWithValue("no", secilikisi);
                        komut.Parameters.AddWithValue("siteid", anaform.siteid);
                        komut.Parameters.AddWithValue("kisiid", secilikisi);
                        komut.CommandText = "DELETE FROM kisiadi where no=@no";
                        komut.ExecuteNonQuery();
                        komut.CommandText = "delete from makbuz where siteid=@siteid and kisiid=@kisiid";
                        komut.ExecuteNonQuery();
                        komut.CommandText = "delete from borclandirma where siteid=@siteid and kisiid=@kisiid";
                        komut.ExecuteNonQuery();
                        con.Close();
                    }
                    MessageBox.Show("Kişi Bilgileri Silindi");
                    if (!anaform.pratikkisi)
                    {
                        kisilist a = (kisilist)Application.OpenForms["kisilist"];
                        a.kisiyukle();
                    }
                    Close();

                }
            }
            else
                MessageBox.Show("Kişi borcu sıfırken silinebilir");
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the payment panel. Ticked charges (column 1) are counted and their amounts (column
        /// 5) summed; with at least one ticked, the count is shown and the amount cannot be edited.
        /// With none ticked the user types an advance, and the interest panel is hidden.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            int adet = 0;
            double tutar = 0;
            for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                {
                    adet++;
                    // The direct double cast relies on kisiborcyukle adding column 5 as a double.
                    tutar = tutar + (double)dgKisiBorclar.Rows[i].Cells[5].Value;
                }
            pnlOdeme.Visible = true;
            // anaform.faizvarmi is text parsed by bool.Parse, so only "True" or "False" in any
            // letter case is accepted.
            pnlGecikmeFaizi.Visible = bool.Parse(anaform.faizvarmi);
            if (adet > 0)
            {
                txtOdenecekAdet.Text = adet.ToString();
                txtOdemeYapTutar.Text = tutar.ToString();
                pnlOdenecekAdet.Visible = true;
                txtOdemeYapTutar.ReadOnly = true;
            }
            else
            {
                MessageBox.Show("Seçili Kayıt Bulunmuyor Tamamen ödeme yapmak için dgKisiBorclar üzerinde işaretleme yapınız");
                txtOdemeYapTutar.Text = "0.00";
                pnlOdenecekAdet.Visible = false;
                txtOdemeYapTutar.ReadOnly = false;
                pnlGecikmeFaizi.Visible = false;
                txtOdemeYapTutar.Focus();
            }
            // Recomputes the amount through dateOdeme_ValueChanged, which overwrites the text set
            // above; with nothing ticked the field ends as "0", not "0.00".
            dateOdeme_ValueChanged(null, null);
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the edit button and to a double-click on the charge grid. It loads the selected
        /// charge into pnlKutu and keeps its no in borcid for the update in simpleButton8_Click_1.
        /// lblYeniKayit stays hidden, and that is what makes the save an update.
        /// </summary>
        private void btnKaydet_Click_1(object sender, EventArgs e)
        {
            if (dgKisiBorclar.Rows.Count > 0)
            {
                cbTur.Items.Clear();
                cbTur.Items.AddRange(anaform.borclandirmatur);
                borcid = dgKisiBorclar.SelectedRows[0].Cells[0].Value.ToString();
                txtTutar.Text = dgKisiBorclar.SelectedRows[0].Cells[5].Value.ToString();
                txtSonOdeme.Value = Convert.ToDateTime(dgKisiBorclar.SelectedRows[0].Cells[4].Value.ToString());
                // The charge's own type is appended after the standard list from
                // anaform.borclandirmatur and selected, so a type missing from that list still
                // shows.
                cbTur.Items.Add(dgKisiBorclar.SelectedRows[0].Cells[2].Value.ToString());
                cbTur.SelectedIndex = cbTur.Items.Count - 1;
                txtAciklama.Text = dgKisiBorclar.SelectedRows[0].Cells[3].Value.ToString();
                pnlKutu.Visible = true;
            }
        }

        /// <summary>
        /// Deletes every ticked charge by its no, opening and closing con once per row.
        /// Convert.ToBoolean turns a null cell into false, so an untouched tick cell counts as
        /// unticked.
        /// </summary>
        private void btnSil_Click_1(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Seçili Borçları Silmek İstediğinize Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                int silyapilan = 0;
                for (int i = 0; i < dgKisiBorclar.RowCount; i++)
                {
                    if (Convert.ToBoolean(dgKisiBorclar.Rows[i].Cells[1].Value))
                    {
                        using (SQLiteCommand komut = new SQLiteCommand(con))
                        {
                            con.Open();
                            komut.CommandText = "delete from borclandirma where no=@no";
                            komut.Parameters.AddWithValue("no", dgKisiBorclar.Rows[i].Cells[0].Value);
                            komut.ExecuteNonQuery();
                            con.Close();
                            silyapilan++;
                        }
                    }
                }
                if (silyapilan == 0)
                    MessageBox.Show("Seçili Kayıt Bulunmuyor");
                else
                    MessageBox.Show(silyapilan.ToString() + " Kayıt Silinmiştir");
                // Only charges and the statement are reloaded, because receipts are not affected.
                kisiborcyukle();
                HareketYukle();
                if (!anaform.pratikkisi)
                {
                    kisilist a = (kisilist)Application.OpenForms["kisilist"];
                    a.kisiyukle();
                }
            }
        }

        private void chkSonOdemeGecenler_CheckedChanged(object sender, EventArgs e)
        {
            kisiborcyukle();
        }

        #region makbuz
        /// <summary>
        /// Keeps the receipt range in order: a start date past the end is pulled back to the end
        /// date. For example, with the end at 01.03, choosing 05.03 as the start sets it to 01.03.
        /// That assignment raises ValueChanged again, and the second pass finds the range in order.
        /// Load's own assignment to dateilktarih already triggers one receipt load through here.
        /// </summary>
        private void dateilktarih_ValueChanged(object sender, EventArgs e)
        {
            if (dateilktarih.Value > datesontarih.Value)
                dateilktarih.Value = datesontarih.Value;
            // A person still being added has no charges or receipts, so nothing is loaded.
            if (!anaform.yenikisi)
                makbuzyukle();
        }

        private void datesontarih_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the start-date rule: an end date before the start is pushed forward to the
            // start date.
            if (dateilktarih.Value > datesontarih.Value)
                datesontarih.Value = dateilktarih.Value;
            if (!anaform.yenikisi)
                makbuzyukle();
        }

        /// <summary>
        /// Prepares pnlKutu for a new charge: amount "0.00", due today and an empty description.
        /// Showing lblYeniKayit turns the next save into an insert.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            cbTur.Items.Clear();
            cbTur.Items.AddRange(anaform.borclandirmatur);
            txtTutar.Text = "0.00";
            txtSonOdeme.Value = DateTime.Now;
            txtAciklama.Text = "";
            pnlKutu.Visible = true;
            lblYeniKayit.Visible = true;
        }

        /// <summary>
        /// Cancel: hides the edit box and clears the new-record marker, so a later edit is not
        /// saved as an insert.
        /// </summary>
        private void simpleButton6_Click_2(object sender, EventArgs e)
        {
            lblYeniKayit.Visible = false;
            pnlKutu.Visible = false;
        }

        private void simpleButton8_Click_1(object sender, EventArgs e)
        {
            // The amount is read in the current culture; an empty or non-numeric one gets the
            // missing-amount message. It is stored with the comma replaced by a dot, which keeps
            // the database value in invariant decimal form, so "12,50" is stored as "12.50".
            if (double.TryParse(txtTutar.Text, out double girilentutar) && girilentutar > 0)
            {
                // lblYeniKayit decides insert or update. The update targets borcid from the last
                // edit and leaves siteid and kisiid unchanged, although both are still bound.
                string sorgu;
                if (lblYeniKayit.Visible)
                    sorgu = "insert into borclandirma (siteid,kisiid,tutar,sonodemetarih,aciklama,tur) values (@siteid,@kisiid,@tutar,@sonodemetarih,@aciklama,@tur)";
                else
                    sorgu = "update borclandirma set tutar=@tutar,sonodemetarih=@sonodemetarih,aciklama=@aciklama,tur=@tur where no=" + borcid;
                using (SQLiteCommand komut = new SQLiteCommand(con))
                {
                    con.Open();
                    // The finally block closes con even when the command throws, so later handlers
                    // can open it again.
                    try
                    {
                        komut.CommandText = sorgu;
                        komut.Parameters.AddWithValue("siteid", anaform.siteid);
                        komut.Parameters.AddWithValue("kisiid", secilikisi);
                        komut.Parameters.AddWithValue("tutar", txtTutar.Text.Replace(",", "."));
                        komut.Parameters.AddWithValue("sonodemetarih", txtSonOdeme.Value.ToString("yyyy-MM-dd"));
                        komut.Parameters.AddWithValue("aciklama", txtAciklama.Text);
                        komut.Parameters.AddWithValue("tur", cbTur.Text);
                        komut.ExecuteNonQuery();
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                MessageBox.Show("Bilgiler kaydı başarılı");
                // anaform.onodemedenetle runs for today before the grids reload, so the reloads
                // come after it.
                anaform.onodemedenetle(DateTime.Now);
                kisiborcyukle();
                HareketYukle();
                makbuzyukle();
                pnlKutu.Visible = false;
                lblYeniKayit.Visible = false;
                if (!anaform.pratikkisi)
                {
                    kisilist a = (kisilist)Application.OpenForms["kisilist"];
                    a.kisiyukle();
                }
            }
            else
                MessageBox.Show("Tutar Girilmemiş");
        }

        /// <summary>
        /// A double-click opens the same edit box as the edit button.
        /// </summary>
        private void dgKisiBorclar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnKaydet_Click_1(null, null);
        }


        #endregion

        /// <summary>
        /// Sets every charge tick to the state of the select-all box; kisiborcyukle later resets
        /// all ticks to false.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
            {
                dgKisiBorclar.Rows[i].Cells[1].Value = checkBox1.Checked;
            }
        }

        /// <summary>
        /// Deletes every ticked receipt by its no, one open and close of con per row, then reloads
        /// receipts and the statement. The charge grid is left as it was.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Seçili Ödemeleri Silmek İstediğinize Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                int silyapilan = 0;
                for (int i = 0; i < dgMakbuzlar.RowCount; i++)
                {
                    if (Convert.ToBoolean(dgMakbuzlar.Rows[i].Cells[1].Value))
                    {
                        using (SQLiteCommand komut = new SQLiteCommand(con))
                        {
                            con.Open();
                            komut.CommandText = "delete from makbuz where no=@no";
                            komut.Parameters.AddWithValue("no", dgMakbuzlar.Rows[i].Cells[0].Value);
                            komut.ExecuteNonQuery();
                            con.Close();
                            silyapilan++;
                        }
                    }
                }
                if (silyapilan == 0)
                    MessageBox.Show("Seçili Kayıt Bulunmuyor");
                else
                    MessageBox.Show(silyapilan.ToString() + " Kayıt Silinmiştir");
                makbuzyukle();
                HareketYukle();
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgMakbuzlar.Rows.Count; i++)
            {
                dgMakbuzlar.Rows[i].Cells[1].Value = checkBox2.Checked;
            }
        }

        /// <summary>
        /// Prints the ticked receipts through Rep_KisiMakbuz. Two cases are told apart: an empty
        /// grid, and a grid with nothing ticked. Each ticked row becomes one kisiraporKisiMakbuz.
        /// Its date and amount are formatted by anaform.tar and anaform.para, and the amount is
        /// followed by anaform.yaziyaCevir's text in parentheses.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (dgMakbuzlar.Rows.Count > 0)
            {
                List<kisiraporKisiMakbuz> liste = new List<kisiraporKisiMakbuz>();
                liste.Clear();
                bool secilenvarmi = false;
                for (int i = 0; i < dgMakbuzlar.RowCount; i++)
                {
                    if (Convert.ToBoolean(dgMakbuzlar.Rows[i].Cells[1].Value))
                    {
                        liste.Add(new kisiraporKisiMakbuz
                        {
                            adisoyadi = txtAdi.Text.ToString() + " " + txtSoyadi.Text.ToString(),
                            aciklama = dgMakbuzlar.Rows[i].Cells[3].Value.ToString(),
                            tarih = anaform.tar(dgMakbuzlar.Rows[i].Cells[4].Value.ToString()),
                            tutar = anaform.para(dgMakbuzlar.Rows[i].Cells[5].Value.ToString()) + " (" + anaform.yaziyaCevir(dgMakbuzlar.Rows[i].Cells[5].Value.ToString()) + ")",
                            makbuzno = dgMakbuzlar.Rows[i].Cells[2].Value.ToString()
                        });
                        secilenvarmi = true;
                    }
                }
                if (secilenvarmi)
                {
                    xryazdir a = new xryazdir();
                    Rep_KisiMakbuz r = new Rep_KisiMakbuz();
                    // Every report parameter is hidden, so the viewer shows no parameter fields to
                    // fill in; the values are set in code below.
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in r.Parameters)
                        par.Visible = false;
                    r.Parameters["satir1"].Value = anaform.raporsatir1;
                    r.Parameters["satir2"].Value = anaform.raporsatir2;
                    r.Parameters["satir3"].Value = anaform.raporsatir3;
                    // The kisi parameter takes anaform.sitekisiadisoyadi. The paying person's name
                    // is carried on each row in adisoyadi.
                    r.Parameters["kisi"].Value = anaform.sitekisiadisoyadi;
                    r.DataSource = liste;
                    a.documentViewer1.DocumentSource = r;
                    // The document is built before the dialog opens, so the viewer has pages to
                    // show.
                    r.CreateDocument();
                    a.ShowDialog();
                }
                else
                    MessageBox.Show("Çıktı almak için seçili belge bulunmuyor");
            }
            else
                MessageBox.Show("Çıktı alacak nesne bulunmuyor");
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            pnlOdeme.Visible = false;
        }

        /// <summary>
        /// Takes the payment. The amount is read once through anaform.parafix. With ticked charges
        /// (pnlOdenecekAdet visible), each ticked row goes to anaform.odemealma with its no, the
        /// payment date and the person's name. Otherwise the amount is an advance added to
        /// onodemetutar and written to kisiadi.onodeme, and anaform.onodemedenetle then runs for
        /// the payment date.
        /// </summary>
        private void simpleButton10_Click_1(object sender, EventArgs e)
        {
            decimal toplamodenen = anaform.parafix(txtOdemeYapTutar.Text);
            int odenenkisiborcno = 0;
            if (pnlOdenecekAdet.Visible)
            {
                for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                {
                    if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                    {
                        anaform.odemealma(int.Parse(dgKisiBorclar.Rows[i].Cells[0].Value.ToString()), dateOdeme.Value, txtAdi.Text + " " + txtSoyadi.Text);
                        // Keeps the index of the last ticked row. The ledger text below uses it
                        // when exactly one charge is paid.
                        odenenkisiborcno = i;
                    }
                }
            }
            else
            {
                using (SQLiteCommand komutonodeme = new SQLiteCommand(con))
                {
                    con.Open();
                    // onodemetutar was last read from kisiadi by kisiborcyukle, so the sum builds
                    // on the stored advance; for example, 100 paid on top of 50 writes 150.
                    onodemetutar = onodemetutar + toplamodenen;
                    komutonodeme.CommandText = "update kisiadi set onodeme=@onodemetutar where no=@no";
                    komutonodeme.Parameters.AddWithValue("onodemetutar", onodemetutar);
                    komutonodeme.Parameters.AddWithValue("no", secilikisi);
                    komutonodeme.ExecuteNonQuery();
                    con.Close();
                }
                anaform.onodemedenetle(dateOdeme.Value);
            }
            // A zero amount writes nothing to the cash ledger. A single-charge payment is booked
            // under that charge's type and description, while several charges are booked together
            // as one "borç" entry, and so is an advance (no selection), whatever count
            // txtOdenecekAdet still shows from an earlier payment.
            if (toplamodenen != 0)
                if (pnlOdenecekAdet.Visible && txtOdenecekAdet.Text == "1")
                    anaform.kasayaisle(0, dgKisiBorclar.Rows[odenenkisiborcno].Cells[2].Value.ToString(), dateOdeme.Value, toplamodenen, txtAdi.Text + " " + txtSoyadi.Text + " - " + dgKisiBorclar.Rows[odenenkisiborcno].Cells[3].Value.ToString() + ")", int.Parse(secilikisi));
                else
                    anaform.kasayaisle(0, "borç", dateOdeme.Value, toplamodenen, txtAdi.Text + " " + txtSoyadi.Text + " Ödemeleri", int.Parse(secilikisi));
            // All three grids and kisilist are reloaded so they show the payment.
            kisiborcyukle();
            makbuzyukle();
            HareketYukle();
            if (!anaform.pratikkisi)
            {
                kisilist a = (kisilist)Application.OpenForms["kisilist"];
                a.kisiyukle();
            }
            MessageBox.Show("Ödeme Alındı");
            pnlOdeme.Visible = false;
        }

        /// <summary>
        /// Opens the transfer panel for the ticked charges, with their count and total. The
        /// partial-amount panel appears only when exactly one charge is ticked; with two ticked,
        /// only whole charges can be moved.
        /// </summary>
        private void btnAktarma_Click(object sender, EventArgs e)
        {
            int adet = 0;
            double tutar = 0;
            for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                {
                    adet++;
                    tutar = tutar + (double)dgKisiBorclar.Rows[i].Cells[5].Value;
                }
            if (adet > 0)
            {
                pnlAktarma.Visible = true;
                txtAktarAdet.Text = adet.ToString();
                txtAktarToplamTutar.Text = tutar.ToString();
                if (adet == 1)
                    pnlKismiAktar.Visible = true;
                else
                    pnlKismiAktar.Visible = false;
            }
            else
            {
                MessageBox.Show("Seçili Kayıt Bulunmuyor Aktarım yapmak için dgKisiBorclar üzerinde işaretleme yapınız");
            }
        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }
    

        /// <summary>
        /// Cancel: hides the transfer panel without writing anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pnlAktarma.Visible = false;
        }

        /// <summary>
        /// Sets the payment amount to the sum of the ticked charges plus anaform.faizhesapla for
        /// each one, from its due date (column 4) to the payment date. This replaces whatever
        /// amount was typed. Column 4 can be cast straight to DateTime because kisiborcyukle adds a
        /// converted DateTime there. Amounts pass through ToString and Convert.ToDecimal, which
        /// both use the current culture.
        /// </summary>
        private void dateOdeme_ValueChanged(object sender, EventArgs e)
        {
            decimal toplam = 0, faiz = 0;

            for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
            {
                if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                {
                    faiz = faiz + anaform.faizhesapla((DateTime)dgKisiBorclar.Rows[i].Cells[4].Value, dateOdeme.Value, Convert.ToDecimal(dgKisiBorclar.Rows[i].Cells[5].Value.ToString()));
                    toplam = toplam + Convert.ToDecimal(dgKisiBorclar.Rows[i].Cells[5].Value.ToString());
                }
            }

            txtFaizTutar.Text = faiz.ToString();
            txtOdemeYapTutar.Text = (toplam + faiz).ToString();
        }

        /// <summary>
        /// Each keystroke in the search box reloads the transfer picker list.
        /// </summary>
        private void txtKisiAra1_TextChanged(object sender, EventArgs e)
        {
            kisiyukle1();
        }

        /// <summary>
        /// Copies the clicked person's name (column 1) into the picker text and their no (column 0)
        /// into the hidden txtKisiId, then closes the popup. simpleButton11_Click reads txtKisiId
        /// as the transfer target.
        /// </summary>
        private void dgKisiler1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pcIKisiSec.Text = dgKisiler1.SelectedRows[0].Cells[1].Value.ToString();
            txtKisiId.Text = dgKisiler1.SelectedRows[0].Cells[0].Value.ToString();
            popupKisiler1.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Checks the transfer before writing. Each failing check overwrites kontrol, so only the
        /// last failure is shown. For example, no target plus a too-large partial amount shows only
        /// the partial-amount message.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            string kontrol = "";
            if(txtKisiId.Text=="")
            {
                kontrol = "kişi seçiniz";
            }

            // Moving a charge to the person already shown is refused.
            if (secilikisi == txtKisiId.Text)
            {
                kontrol = "kişi aynı kişi seçili!";
            }

            if(txtAktarAdet.Text== "1")
            {
                // This check applies only to a single charge: the amount in txtKismiAktarTutar
                // must be strictly below txtAktarToplamTutar, so entering a value equal to the
                // total is rejected. Both fields must parse as numbers or double.Parse throws.
                if(double.Parse(txtAktarToplamTutar.Text) <= double.Parse(txtKismiAktarTutar.Text))
                {
                    kontrol = "kısmi aktarım tutarı hatalı!";
                }
            }
            if (kontrol == "")
            {
                // With a positive amount in txtKismiAktarTutar and a single checked debt, the debt
                // keeps the remainder and a new movement for txtKisiId is added with that amount.
                // Otherwise every checked debt just has its KisiId changed, keeping its amount
                // and date.
                if (double.Parse(txtKismiAktarTutar.Text) > 0 && txtAktarAdet.Text == "1")
                {
                    // For example, a total of 300 with a partial amount of 120 sets the charge to
                    // 180 and adds a row of 120 for the target person. That row's description is
                    // "aktarıldı" followed by the original description, and its date is the
                    // charge's due date.
                    double aktartutar = double.Parse(txtKismiAktarTutar.Text);
                    double topaktartutar = double.Parse(txtAktarToplamTutar.Text);
                    // One Open covers the whole loop, and the finally block closes con even when a
                    // command throws partway.
                    con.Open();
                    try
                    {
                        for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                        {
                            if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                            {

                                using (SQLiteCommand cmdo1 = new SQLiteCommand(con))
                                {
                                    cmdo1.CommandText = "update KisilerHareketler set Tutar=@Tutar where makbuzId=@makbuzId";
                                    cmdo1.Parameters.AddWithValue("@makbuzId", dgKisiBorclar.Rows[i].Cells[0].Value.ToString());
                                    cmdo1.Parameters.AddWithValue("@Tutar", (topaktartutar - aktartutar));
                                    cmdo1.ExecuteNonQuery();


                                    cmdo1.CommandText = "INSERT INTO KisilerHareketler" +
                                    " (siteid,KisiId,Tutar,Aciklama,Tarih,Detay)" +
                                    " VALUES (@siteid,@KisiId,@Tutar,@Aciklama,@Tarih,@Detay)";
                                    cmdo1.Parameters.AddWithValue("@siteid", anaform.siteid);
                                    cmdo1.Parameters.AddWithValue("@KisiId", txtKisiId.Text);
                                    cmdo1.Parameters.AddWithValue("@Tutar", (aktartutar));
                                    cmdo1.Parameters.AddWithValue("@Aciklama", "aktarıldı" + dgKisiBorclar.Rows[i].Cells[3].Value.ToString());
                                    // The due date comes back from the grid as DateTime text and
                                    // is parsed again, so it is stored as yyyy-MM-dd like the
                                    // other dates.
                                    cmdo1.Parameters.AddWithValue("@Tarih", DateTime.Parse(dgKisiBorclar.Rows[i].Cells[4].Value.ToString()).ToString("yyyy-MM-dd"));
                                    cmdo1.Parameters.AddWithValue("@Detay", dgKisiBorclar.Rows[i].Cells[2].Value.ToString());
                                    cmdo1.ExecuteNonQuery();
                                }



                            }
                        }
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                else
                {
                    // Whole transfer: each ticked row has its KisiId changed to the target, with
                    // the amount and date kept.
                    con.Open();
                    try
                    {
                        for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                        {
                            if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                            {
                                using (SQLiteCommand cmdo1 = new SQLiteCommand(con))
                                {
                                    cmdo1.CommandText = "update KisilerHareketler set KisiId=@KisiId where makbuzId=@makbuzId";
                                    cmdo1.Parameters.AddWithValue("@KisiId", txtKisiId.Text);
                                    cmdo1.Parameters.AddWithValue("@makbuzId", dgKisiBorclar.Rows[i].Cells[0].Value.ToString());
                                    cmdo1.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    finally
                    {
                        con.Close();
                    }
                }


                // Reloads this person's grids so transferred charges disappear from them, then
                // refreshes kisilist unless pratikkisi is set.
                kisiborcyukle();
                makbuzyukle();
                HareketYukle();

                if(anaform.pratikkisi==false)
                {
                    kisilist kisilistesi = (kisilist)Application.OpenForms["kisilist"]; 
                    kisilistesi.kisiyukle();
                }
                MessageBox.Show("tamamlandı...");
                // anaform.onodemedenetle runs for today only after the success message has been
                // closed.
                anaform.onodemedenetle(DateTime.Now);


                pnlAktarma.Visible = false;
            }
            else MessageBox.Show(kontrol);
        }

        /// <summary>
        /// Closes the window without saving the person fields.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same ordering rule as the receipt range, applied to the statement dates. The statement
        /// reloads on every change, including for a new person.
        /// </summary>
        private void dateHareketIlkTarih_ValueChanged(object sender, EventArgs e)
        {
            if (dateHareketIlkTarih.Value > dateHareketSonTarih.Value)
                dateHareketIlkTarih.Value = dateHareketSonTarih.Value;
            HareketYukle();
        }

        /// <summary>
        /// An end date before the start is pushed forward to the start before the statement
        /// reloads.
        /// </summary>
        private void dateHareketSonTarih_ValueChanged(object sender, EventArgs e)
        {
            if (dateHareketIlkTarih.Value > dateHareketSonTarih.Value)
                dateHareketSonTarih.Value = dateHareketIlkTarih.Value;
            HareketYukle();
        }

        /// <summary>
        /// Prints the statement grid through Rep_KisiHareketler. Rows are numbered from 1, and
        /// totals are split by column 2: rows whose receipt number reads "aktarıldı", which
        /// HareketYukle writes on unpaid charges, count as to pay, and all others as paid. For
        /// example, charges of 100 and 50 with a receipt of 80 give todenecek 150, todenen 80 and
        /// ptoplam 230.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            List<kisiHareketleri> kisihareketleri = new List<kisiHareketleri>();
            kisihareketleri.Clear();
            double odenen = 0, odenecek = 0;
            for (int i = 0; i < dgHareketler.RowCount; i++)
            {
                kisihareketleri.Add(new kisiHareketleri
                {
                    sira = (i + 1).ToString(),
                    tarih = anaform.tar(dgHareketler.Rows[i].Cells[0].Value.ToString()),
                    durum = dgHareketler.Rows[i].Cells[1].Value.ToString(),
                    makbuzno = dgHareketler.Rows[i].Cells[2].Value.ToString(),
                    aciklama = dgHareketler.Rows[i].Cells[3].Value.ToString(),
                    tutar = anaform.para(dgHareketler.Rows[i].Cells[4].Value.ToString())
                });
                if (dgHareketler.Rows[i].Cells[2].Value.ToString() == "aktarıldı")
                    odenecek = odenecek + double.Parse(dgHareketler.Rows[i].Cells[4].Value.ToString());
                else
                    odenen = odenen + double.Parse(dgHareketler.Rows[i].Cells[4].Value.ToString());

            }



            xryazdir xr = new xryazdir();
            Rep_KisiHareketler rapor = new Rep_KisiHareketler();
            foreach (Parameter p in rapor.Parameters)
                p.Visible = false;

            rapor.Parameters["rsatir1"].Value = anaform.raporsatir1;
            rapor.Parameters["rsatir2"].Value = anaform.raporsatir2;
            rapor.Parameters["rsatir3"].Value = anaform.raporsatir3;
            rapor.Parameters["pkisi"].Value = txtAdi.Text + "-" + txtSoyadi.Text;
            // The subtitle shows the chosen statement range as dd/MM/yyyy dates.
            rapor.Parameters["peksik"].Value = dateHareketIlkTarih.Value.ToString("dd/MM/yyyy") + " - " + dateHareketSonTarih.Value.ToString("dd/MM/yyyy") +" tarihleri arası";
            rapor.Parameters["ptarih"].Value = DateTime.Now.ToString("dd/MM/yyyy");
            rapor.Parameters["ptoplam"].Value = anaform.para((odenen+ odenecek).ToString());
            rapor.Parameters["todenen"].Value = anaform.para(odenen.ToString());
            rapor.Parameters["todenecek"].Value = anaform.para(odenecek.ToString());
            // The balance text is copied from lblbilgi while it is visible; otherwise the
            // closed-account text is used.
            rapor.Parameters["bakiye"].Value = lblbilgi.Visible==true?lblbilgi.Text:"HESAP KAPATILDI";


            rapor.DataSource = kisihareketleri;
            xr.documentViewer1.DocumentSource = rapor;
            rapor.CreateDocument();
            xr.ShowDialog();

        }
        
        /// <summary>
        /// A switch between radio buttons raises CheckedChanged on the one turned off and the one
        /// turned on, so HareketYukle runs twice for each change.
        /// </summary>
        private void chkHepsi_CheckedChanged(object sender, EventArgs e)
        {
            HareketYukle();
        }

        private void chkOdenecek_CheckedChanged(object sender, EventArgs e)
        {
            HareketYukle();
        }

        private void chkOdenen_CheckedChanged(object sender, EventArgs e)
        {
            HareketYukle();
        }

        /// <summary>
        /// Turns the remaining total into the status line. A positive total is owed and shown in
        /// red; a negative one is credit, shown as its absolute value in blue; zero keeps the
        /// closed text in black. For example, "-25.00" shows 25 with the blue text.
        /// Convert.ToDecimal reads in the current culture, the same culture kisiborcyukle used to
        /// write the text.
        /// </summary>
        private void txtToplamTutar_EditValueChanged(object sender, EventArgs e)
        {
            decimal kalantutar = Convert.ToDecimal(txtToplamTutar.Text);
            lblbilgi.Text = "HESAP KAPATILDI";
            lblbilgi.ForeColor = Color.Black;

            if (kalantutar > 0)
            {
                lblbilgi.Text = anaform.para(kalantutar.ToString()) + " TL ÖDEME YAPILACAK";
                lblbilgi.ForeColor = Color.Red;
            }
            if (kalantutar < 0)
            {
                lblbilgi.Text = anaform.para((kalantutar * -1).ToString()) + " TL ÖDEME ALINACAK";
                lblbilgi.ForeColor = Color.Blue;
            }

        }



        /// <summary>
        /// Opens the double-clicked dwelling (column 0 holds its id) in meskendetay as a modal
        /// window. anaform.yenimesken is cleared first so that window treats it as an existing
        /// dwelling.
        /// </summary>
        private void dgmeskenler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            anaform.yenimesken = false;

            meskendetay meskenbilgisi = new meskendetay();
            meskenbilgisi.secilimesken = dgmeskenler.SelectedRows[0].Cells[0].Value.ToString();
            meskenbilgisi.ShowDialog();
        }

        private void btnwa1_Click(object sender, EventArgs e)
        {
            // Opens a wa.me chat link for the first phone number. Only spaces are removed, so
            // other characters stay in the link as typed.
            Process.Start("https://wa.me/" + txtTelefon1.Text.Replace(" ", ""));
        }

        private void btnwa2_Click(object sender, EventArgs e)
        {
            // Same as btnwa1_Click, using the second phone number.
            Process.Start("https://wa.me/" + txtTelefon2.Text.Replace(" ", ""));
        }

        /// <summary>
        /// kisiadi no of the shown person, as text. It is public so the opener can set it before
        /// Load runs; it stays "0" until then.
        /// </summary>
        public string secilikisi = "0";
        /// <summary>
        /// no of the charge last opened for editing; the update in simpleButton8_Click_1 appends it
        /// to its WHERE clause.
        /// </summary>
        string borcid = "";
        /// <summary>
        /// The person's advance. It is read from kisiadi by Load and kisiborcyukle, and increased
        /// by an advance payment in simpleButton10_Click_1.
        /// </summary>
        decimal onodemetutar = 0;
        /// <summary>
        /// Value returned by max(no) after the last save, kept for the quick-add branches.
        /// </summary>
        object yenikisino;

        public kisidetay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both start dates default to one year ago; the end pickers start at the current date. A
        /// new person stops here with the tabs disabled. Otherwise the kisiadi row fills the
        /// fields, and then dwellings, charges, receipts, statement and transfer picker are loaded
        /// in that order.
        /// </summary>
        private void kisidetay_Load(object sender, EventArgs e)
        {
            dateilktarih.Value = DateTime.Now.AddYears(-1);
            dateHareketIlkTarih.Value = DateTime.Now.AddYears(-1);
            if (anaform.yenikisi)
            {
                tabKisi.Enabled = false;
                return;
            }
            con.Open();
            SQLiteCommand komut = new SQLiteCommand("select adi,soyadi,dtarih,meslek,tcno,telefon1,telefon2,eposta,aracbil,evcilhayvan,ikamet,notlar,onodeme from kisiadi where no=@no", con);
            komut.Parameters.AddWithValue("no", secilikisi);
            using (SQLiteDataReader dr = komut.ExecuteReader())
            {
                if (dr.Read())
                {
                    txtAdi.Text = dr[0].ToString();
                    txtSoyadi.Text = dr[1].ToString();
                    DateTime dtarih;
                    // The birth date is set only when the stored text parses; otherwise the picker
                    // keeps its default.
                    if (DateTime.TryParse(dr[2].ToString(), out dtarih)) txtDtarih.Value = dtarih;
                    txtMeslek.Text = dr[3].ToString();
                    txtTcno.Text = dr[4].ToString();
                    txtTelefon1.Text = dr[5].ToString();
                    txtTelefon2.Text = dr[6].ToString();
                    txtEposta.Text = dr[7].ToString();
                    txtAracBilgileri.Text = dr[8].ToString();
                    txtEvcilHayvanlar.Text = dr[9].ToString();
                    txtIkametEdenler.Text = dr[10].ToString();
                    txtNotlar.Text = dr[11].ToString();
                    onodemetutar = Convert.ToDecimal(dr[12]);
                }
            }
            con.Close();
            // Lists the dwellings where the person is resident (ikametid) or owner (sahipid) on
            // this site. The CASE labels each row, so a person who is both shows as 'İkamet Eden'.
            // @p0 is used three times but passed once.
            Ortak.Doldur(dgmeskenler, Ortak.Oku("select m.meskeniid, b.binaadi, g.gruplaradi, m.kapino, case when m.ikametid=@p0 then 'İkamet Eden' else 'Sahibi' end from yonetim_meskenler m left join yonetim_binalar b on b.binaid=m.binaid left join yonetim_gruplar g on g.gruplariid=m.gruplariid where m.siteid=@p1 and (m.ikametid=@p0 or m.sahipid=@p0)", secilikisi, anaform.siteid));
            kisiborcyukle();
            makbuzyukle();
            HareketYukle();
            kisiyukle1();
        }

        /// <summary>
        /// Lists the person's charges (only the overdue ones while that box is ticked) and shows the
        /// open total less the advance.
        /// </summary>
        public void kisiborcyukle()
        {
            // Only open charges (kapandimi=0) are listed. The overdue filter compares due-date
            // text with today's yyyy-MM-dd text, which orders correctly as text. Columns 4 and 5
            // are added as DateTime and double because other handlers cast them directly. For
            // example, charges of 120 and 80 with an advance of 50 give "150.00".
            decimal toplam = 0;
            // Clearing first keeps reloads from adding the same rows twice, and it drops all
            // ticks.
            dgKisiBorclar.Rows.Clear();
            foreach (object[] satir in Ortak.Oku("select no,tur,aciklama,sonodemetarih,tutar from borclandirma where siteid=@p0 and kisiid=@p1 and kapandimi=0" + (chkSonOdemeGecenler.Checked ? " and sonodemetarih<@p2" : "") + " order by sonodemetarih", anaform.siteid, secilikisi, DateTime.Now.ToString("yyyy-MM-dd")))
            {
                dgKisiBorclar.Rows.Add(satir[0], false, satir[1], satir[2], Convert.ToDateTime(satir[3]), Convert.ToDouble(satir[4]));
                toplam += Convert.ToDecimal(satir[4]);
            }
            // FirstOrDefault gives 0 when no kisiadi row is found.
            onodemetutar = Ortak.Oku("select onodeme from kisiadi where no=@p0", secilikisi).Select(satir => Convert.ToDecimal(satir[0])).FirstOrDefault();
            txtToplamTutar.Text = (toplam - onodemetutar).ToString("0.00");
        }

        /// <summary>Lists the person's receipts between the two dates.</summary>
        public void makbuzyukle()
        {
            // BETWEEN on yyyy-MM-dd text includes both end dates. Each row is added with its tick
            // set to false.
            dgMakbuzlar.Rows.Clear();
            foreach (object[] satir in Ortak.Oku("select no,makbuzno,aciklama,tarih,tutar from makbuz where siteid=@p0 and kisiid=@p1 and tarih between @p2 and @p3 order by tarih", anaform.siteid, secilikisi, dateilktarih.Value.ToString("yyyy-MM-dd"), datesontarih.Value.ToString("yyyy-MM-dd")))
                dgMakbuzlar.Rows.Add(satir[0], false, satir[1], satir[2], satir[3], satir[4]);
        }

        /// <summary>
        /// The statement: charges to pay (marked "aktarıldı", as its printout counts them) and
        /// receipts paid, between the two dates, filtered by Hepsi / Ödenecek / Ödenen.
        /// </summary>
        public void HareketYukle()
        {
            // Unpaid charges are dated by their due date and carry "aktarıldı" in the
            // receipt-number column. Both selects return five columns in the same order, so UNION
            // ALL can stack them, and "order by 1" sorts by date.
            string odenecek = "select sonodemetarih as tarih,'Ödenecek','aktarıldı',tur||' '||aciklama,tutar from borclandirma where siteid=@p0 and kisiid=@p1 and kapandimi=0 and sonodemetarih between @p2 and @p3";
            string odenen = "select tarih,'Ödendi',makbuzno,aciklama,tutar from makbuz where siteid=@p0 and kisiid=@p1 and tarih between @p2 and @p3";
            // Ödenecek alone or Ödenen alone picks one select; any other state, including Hepsi,
            // combines both.
            string sorgu = chkOdenecek.Checked ? odenecek : chkOdenen.Checked ? odenen : odenecek + " union all " + odenen;
            Ortak.Doldur(dgHareketler, Ortak.Oku(sorgu + " order by 1", anaform.siteid, secilikisi, dateHareketIlkTarih.Value.ToString("yyyy-MM-dd"), dateHareketSonTarih.Value.ToString("yyyy-MM-dd")));
        }

        /// <summary>The other persons of the site for the transfer picker, filtered by the search box.</summary>
        public void kisiyukle1()
        {
            // The shown person is excluded (no<>@p1). The search matches anywhere in "adi soyadi",
            // and an empty search lists everyone on the site.
            Ortak.Doldur(dgKisiler1, Ortak.Oku("select no, adi||' '||soyadi from kisiadi where siteid=@p0 and no<>@p1 and adi||' '||soyadi like '%'||@p2||'%' order by 2", anaform.siteid, secilikisi, txtKisiAra1.Text));
        }

        /// <summary>
        /// Names the control, sets its position and size, sets Text only when metin is given, and
        /// adds it to ust. It returns the same control typed as T, so callers can keep it in a
        /// field or attach a handler in one expression.
        /// </summary>
        static T yerlestir<T>(Control ust, T kontrol, string ad, int x, int y, int genislik, int yukseklik, string metin = null) where T : Control
        {
            kontrol.Name = ad;
            kontrol.Location = new Point(x, y);
            kontrol.Size = new Size(genislik, yukseklik);
            if (metin != null) kontrol.Text = metin;
            ust.Controls.Add(kontrol);
            return kontrol;
        }

        /// <summary>
        /// Places a grid built by Ortak.Tablo with the given column headers.
        /// </summary>
        static DataGridView tablo(Control ust, string ad, int x, int y, int genislik, int yukseklik, params string[] sutunlar)
        {
            return yerlestir(ust, Ortak.Tablo(ad, sutunlar), ad, x, y, genislik, yukseklik);
        }

        /// <summary>
        /// Kept as a field because Load disables it for a new person.
        /// </summary>
        private TabControl tabKisi;

        /// <summary>
        /// Builds the whole layout in code. pnlKutu, pnlOdeme and pnlAktarma share one area under
        /// the charge grid and start hidden. Each "name:caption" entry in borcButonlari is paired
        /// by index with borcOlaylari, so both arrays must stay the same length and order. The grid
        /// column orders set here are the indexes the handlers read. The transfer popup is added to
        /// the form's controls so pcIKisiSec can show it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GroupBox grpKisi = yerlestir(this, new GroupBox(), "grpKisi", 8, 8, 300, 560, "Kişi Bilgileri");
            string[] etiketler = { "Adı", "Soyadı", "Doğum Tarihi", "Meslek", "TC No", "Telefon 1", "Telefon 2", "E-Posta", "Araç Bilgileri", "Evcil Hayvanlar", "İkamet Edenler", "Notlar" };
            for (int k = 0; k < etiketler.Length; k++)
                yerlestir(grpKisi, new Label(), "lblKisi" + k, 8, 24 + k * 28, 95, 20, etiketler[k] + " :");
            txtAdi = yerlestir(grpKisi, new TextBox(), "txtAdi", 105, 22, 185, 21);
            txtSoyadi = yerlestir(grpKisi, new TextBox(), "txtSoyadi", 105, 50, 185, 21);
            txtDtarih = yerlestir(grpKisi, new DateTimePicker { Format = DateTimePickerFormat.Short }, "txtDtarih", 105, 78, 185, 21);
            txtMeslek = yerlestir(grpKisi, new TextBox(), "txtMeslek", 105, 106, 185, 21);
            txtTcno = yerlestir(grpKisi, new TextBox(), "txtTcno", 105, 134, 185, 21);
            txtTelefon1 = yerlestir(grpKisi, new TextBox(), "txtTelefon1", 105, 162, 150, 21);
            Button btnwa1 = yerlestir(grpKisi, new Button(), "btnwa1", 258, 161, 32, 23, "WA");
            txtTelefon2 = yerlestir(grpKisi, new TextBox(), "txtTelefon2", 105, 190, 150, 21);
            Button btnwa2 = yerlestir(grpKisi, new Button(), "btnwa2", 258, 189, 32, 23, "WA");
            txtEposta = yerlestir(grpKisi, new TextBox(), "txtEposta", 105, 218, 185, 21);
            txtAracBilgileri = yerlestir(grpKisi, new TextBox(), "txtAracBilgileri", 105, 246, 185, 21);
            txtEvcilHayvanlar = yerlestir(grpKisi, new TextBox(), "txtEvcilHayvanlar", 105, 274, 185, 21);
            txtIkametEdenler = yerlestir(grpKisi, new TextBox(), "txtIkametEdenler", 105, 302, 185, 21);
            txtNotlar = yerlestir(grpKisi, new TextBox { Multiline = true }, "txtNotlar", 105, 330, 185, 110);
            SimpleButton btnKaydet = yerlestir(grpKisi, new SimpleButton(), "btnKaydet", 8, 450, 90, 30, "Kaydet");
            SimpleButton btnSil = yerlestir(grpKisi, new SimpleButton(), "btnSil", 104, 450, 90, 30, "Sil");
            SimpleButton simpleButton13 = yerlestir(grpKisi, new SimpleButton(), "simpleButton13", 200, 450, 90, 30, "Kapat");
            btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            btnSil.Click += new EventHandler(this.btnSil_Click);
            simpleButton13.Click += new EventHandler(this.simpleButton13_Click);
            btnwa1.Click += new EventHandler(this.btnwa1_Click);
            btnwa2.Click += new EventHandler(this.btnwa2_Click);

            tabKisi = yerlestir(this, new TabControl(), "tabKisi", 316, 8, 660, 560);
            TabPage tabBorc = new TabPage("Borçlar") { Name = "tabBorc" };
            TabPage tabMakbuz = new TabPage("Makbuzlar") { Name = "tabMakbuz" };
            TabPage tabHareket = new TabPage("Hesap Hareketleri") { Name = "tabHareket" };
            TabPage tabMesken = new TabPage("Meskenler") { Name = "tabMesken" };
            tabKisi.TabPages.AddRange(new[] { tabBorc, tabMakbuz, tabHareket, tabMesken });

            // Charges: 0 no, 1 tick, 2 type, 3 description, 4 due date, 5 amount.
            dgKisiBorclar = tablo(tabBorc, "dgKisiBorclar", 4, 34, 644, 300, "No", "Seç", "Tür", "Açıklama", "Son Ödeme", "Tutar");
            dgKisiBorclar.Columns[4].DefaultCellStyle.Format = "dd.MM.yyyy";
            dgKisiBorclar.Columns[5].DefaultCellStyle.Format = "N2";
            dgKisiBorclar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKisiBorclar_CellDoubleClick);
            checkBox1 = yerlestir(tabBorc, new CheckBox(), "checkBox1", 6, 6, 110, 22, "Tümünü Seç");
            checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            chkSonOdemeGecenler = yerlestir(tabBorc, new CheckBox(), "chkSonOdemeGecenler", 120, 6, 200, 22, "Son Ödeme Tarihi Geçenler");
            chkSonOdemeGecenler.CheckedChanged += new EventHandler(this.chkSonOdemeGecenler_CheckedChanged);
            string[] borcButonlari = { "btnEkle:Yeni Borç", "btnBorcDuzenle:Düzenle", "btnBorcSil:Sil", "simpleButton6:Ödeme Al", "btnAktarma:Aktar" };
            EventHandler[] borcOlaylari = { btnEkle_Click, btnKaydet_Click_1, btnSil_Click_1, simpleButton6_Click_1, btnAktarma_Click };
            for (int k = 0; k < borcButonlari.Length; k++)
                yerlestir(tabBorc, new SimpleButton(), borcButonlari[k].Split(':')[0], 4 + k * 100, 340, 95, 30, borcButonlari[k].Split(':')[1]).Click += borcOlaylari[k];
            yerlestir(this, new Label(), "lblToplam", 320, 580, 90, 20, "Kalan Toplam :");
            txtToplamTutar = yerlestir(this, new TextEdit { ReadOnly = true }, "txtToplamTutar", 412, 578, 120, 21);
            txtToplamTutar.EditValueChanged += new EventHandler(this.txtToplamTutar_EditValueChanged);
            lblbilgi = yerlestir(this, new Label { Font = new Font(Font, FontStyle.Bold) }, "lblbilgi", 540, 580, 430, 20, "HESAP KAPATILDI");

            pnlKutu = yerlestir(tabBorc, new Panel { BorderStyle = BorderStyle.FixedSingle, Visible = false }, "pnlKutu", 4, 380, 644, 118);
            lblYeniKayit = yerlestir(pnlKutu, new Label { Visible = false, ForeColor = Color.Red }, "lblYeniKayit", 6, 4, 120, 18, "Yeni Kayıt");
            yerlestir(pnlKutu, new Label(), "lblTur", 6, 28, 70, 20, "Tür :");
            cbTur = yerlestir(pnlKutu, new ComboBox(), "cbTur", 80, 26, 150, 21);
            yerlestir(pnlKutu, new Label(), "lblTutar", 240, 28, 70, 20, "Tutar :");
            txtTutar = yerlestir(pnlKutu, new TextEdit(), "txtTutar", 312, 26, 110, 21);
            yerlestir(pnlKutu, new Label(), "lblSonOdeme", 6, 56, 70, 20, "Son Ödeme :");
            txtSonOdeme = yerlestir(pnlKutu, new DateTimePicker { Format = DateTimePickerFormat.Short }, "txtSonOdeme", 80, 54, 150, 21);
            yerlestir(pnlKutu, new Label(), "lblAciklama", 240, 56, 70, 20, "Açıklama :");
            txtAciklama = yerlestir(pnlKutu, new TextBox(), "txtAciklama", 312, 54, 320, 21);
            yerlestir(pnlKutu, new SimpleButton(), "simpleButton8", 440, 82, 90, 28, "Kaydet").Click += new EventHandler(this.simpleButton8_Click_1);
            yerlestir(pnlKutu, new SimpleButton(), "btnBorcVazgec", 540, 82, 90, 28, "Vazgeç").Click += new EventHandler(this.simpleButton6_Click_2);

            pnlOdeme = yerlestir(tabBorc, new Panel { BorderStyle = BorderStyle.FixedSingle, Visible = false }, "pnlOdeme", 4, 380, 644, 118);
            pnlOdenecekAdet = yerlestir(pnlOdeme, new Panel(), "pnlOdenecekAdet", 4, 4, 200, 26);
            yerlestir(pnlOdenecekAdet, new Label(), "lblOdenecekAdet", 2, 4, 100, 20, "Seçili Borç :");
            txtOdenecekAdet = yerlestir(pnlOdenecekAdet, new TextEdit { ReadOnly = true }, "txtOdenecekAdet", 104, 2, 60, 21);
            yerlestir(pnlOdeme, new Label(), "lblOdemeTarih", 210, 8, 90, 20, "Ödeme Tarihi :");
            dateOdeme = yerlestir(pnlOdeme, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateOdeme", 302, 6, 130, 21);
            dateOdeme.ValueChanged += new EventHandler(this.dateOdeme_ValueChanged);
            pnlGecikmeFaizi = yerlestir(pnlOdeme, new Panel(), "pnlGecikmeFaizi", 4, 34, 240, 26);
            yerlestir(pnlGecikmeFaizi, new Label(), "lblFaiz", 2, 4, 100, 20, "Gecikme Faizi :");
            txtFaizTutar = yerlestir(pnlGecikmeFaizi, new TextEdit { ReadOnly = true }, "txtFaizTutar", 104, 2, 110, 21);
            yerlestir(pnlOdeme, new Label(), "lblOdemeTutar", 250, 38, 100, 20, "Ödenecek Tutar :");
            txtOdemeYapTutar = yerlestir(pnlOdeme, new TextEdit(), "txtOdemeYapTutar", 352, 36, 110, 21);
            yerlestir(pnlOdeme, new SimpleButton(), "simpleButton10", 440, 82, 90, 28, "Ödemeyi Al").Click += new EventHandler(this.simpleButton10_Click_1);
            yerlestir(pnlOdeme, new SimpleButton(), "simpleButton9", 540, 82, 90, 28, "Vazgeç").Click += new EventHandler(this.simpleButton9_Click);

            pnlAktarma = yerlestir(tabBorc, new Panel { BorderStyle = BorderStyle.FixedSingle, Visible = false }, "pnlAktarma", 4, 380, 644, 118);
            yerlestir(pnlAktarma, new Label(), "lblAktarAdet", 6, 8, 90, 20, "Seçili Borç :");
            txtAktarAdet = yerlestir(pnlAktarma, new TextBox { ReadOnly = true }, "txtAktarAdet", 98, 6, 60, 21);
            yerlestir(pnlAktarma, new Label(), "lblAktarToplam", 166, 8, 60, 20, "Toplam :");
            txtAktarToplamTutar = yerlestir(pnlAktarma, new TextBox { ReadOnly = true }, "txtAktarToplamTutar", 228, 6, 100, 21);
            pnlKismiAktar = yerlestir(pnlAktarma, new Panel(), "pnlKismiAktar", 336, 2, 300, 28);
            yerlestir(pnlKismiAktar, new Label(), "lblKismiAktar", 2, 6, 120, 20, "Kısmi Aktarım Tutarı :");
            txtKismiAktarTutar = yerlestir(pnlKismiAktar, new TextBox(), "txtKismiAktarTutar", 126, 4, 100, 21, "0");
            yerlestir(pnlAktarma, new Label(), "lblAktarKisi", 6, 40, 90, 20, "Aktarılacak Kişi :");
            pcIKisiSec = yerlestir(pnlAktarma, new PopupContainerEdit(), "pcIKisiSec", 98, 38, 230, 21, "Kişi Seçiniz");
            txtKisiId = yerlestir(pnlAktarma, new TextBox { Visible = false }, "txtKisiId", 336, 38, 40, 21);
            popupKisiler1 = new PopupContainerControl { Name = "popupKisiler1", Size = new Size(300, 220) };
            txtKisiAra1 = yerlestir(popupKisiler1, new TextBox(), "txtKisiAra1", 4, 4, 290, 21);
            txtKisiAra1.TextChanged += new EventHandler(this.txtKisiAra1_TextChanged);
            dgKisiler1 = tablo(popupKisiler1, "dgKisiler1", 4, 30, 290, 184, "No", "Adı Soyadı");
            dgKisiler1.CellClick += new DataGridViewCellEventHandler(this.dgKisiler1_CellClick);
            pcIKisiSec.Properties.PopupControl = popupKisiler1;
            Controls.Add(popupKisiler1);
            yerlestir(pnlAktarma, new SimpleButton(), "simpleButton11", 440, 82, 90, 28, "Aktar").Click += new EventHandler(this.simpleButton11_Click);
            yerlestir(pnlAktarma, new SimpleButton(), "simpleButton2", 540, 82, 90, 28, "Vazgeç").Click += new EventHandler(this.simpleButton2_Click);

            // Receipts: 0 no, 1 tick, 2 receipt number, 3 description, 4 date, 5 amount.
            dgMakbuzlar = tablo(tabMakbuz, "dgMakbuzlar", 4, 34, 644, 450, "No", "Seç", "Makbuz No", "Açıklama", "Tarih", "Tutar");
            checkBox2 = yerlestir(tabMakbuz, new CheckBox(), "checkBox2", 6, 6, 110, 22, "Tümünü Seç");
            checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            dateilktarih = yerlestir(tabMakbuz, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateilktarih", 300, 6, 110, 21);
            datesontarih = yerlestir(tabMakbuz, new DateTimePicker { Format = DateTimePickerFormat.Short }, "datesontarih", 420, 6, 110, 21);
            dateilktarih.ValueChanged += new EventHandler(this.dateilktarih_ValueChanged);
            datesontarih.ValueChanged += new EventHandler(this.datesontarih_ValueChanged);
            yerlestir(tabMakbuz, new SimpleButton(), "simpleButton5", 4, 490, 95, 30, "Sil").Click += new EventHandler(this.simpleButton5_Click);
            yerlestir(tabMakbuz, new SimpleButton(), "simpleButton7", 104, 490, 95, 30, "Yazdır").Click += new EventHandler(this.simpleButton7_Click);

            // Statement: 0 date, 1 state, 2 receipt number, 3 description, 4 amount.
            dgHareketler = tablo(tabHareket, "dgHareketler", 4, 34, 644, 450, "Tarih", "Durum", "Makbuz No", "Açıklama", "Tutar");
            chkHepsi = yerlestir(tabHareket, new RadioButton { Checked = true }, "chkHepsi", 6, 6, 70, 22, "Hepsi");
            chkOdenecek = yerlestir(tabHareket, new RadioButton(), "chkOdenecek", 80, 6, 90, 22, "Ödenecek");
            chkOdenen = yerlestir(tabHareket, new RadioButton(), "chkOdenen", 174, 6, 80, 22, "Ödenen");
            chkHepsi.CheckedChanged += new EventHandler(this.chkHepsi_CheckedChanged);
            chkOdenecek.CheckedChanged += new EventHandler(this.chkOdenecek_CheckedChanged);
            chkOdenen.CheckedChanged += new EventHandler(this.chkOdenen_CheckedChanged);
            dateHareketIlkTarih = yerlestir(tabHareket, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateHareketIlkTarih", 300, 6, 110, 21);
            dateHareketSonTarih = yerlestir(tabHareket, new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateHareketSonTarih", 420, 6, 110, 21);
            dateHareketIlkTarih.ValueChanged += new EventHandler(this.dateHareketIlkTarih_ValueChanged);
            dateHareketSonTarih.ValueChanged += new EventHandler(this.dateHareketSonTarih_ValueChanged);
            yerlestir(tabHareket, new SimpleButton(), "simpleButton12", 4, 490, 95, 30, "Yazdır").Click += new EventHandler(this.simpleButton12_Click);

            dgmeskenler = tablo(tabMesken, "dgmeskenler", 4, 6, 644, 480, "No", "Bina", "Grup", "Kapı No", "Durum");
            dgmeskenler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgmeskenler_CellDoubleClick);

            this.ClientSize = new Size(984, 608);
            this.Name = "kisidetay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kişi Bilgileri";
            this.Load += new EventHandler(this.kisidetay_Load);
        }

        /// <summary>
        /// Disposed in Dispose. InitializeComponent creates it but adds no controls to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtAdi;
        private TextBox txtSoyadi;
        private DateTimePicker txtDtarih;
        private TextBox txtMeslek;
        private TextBox txtTcno;
        private TextBox txtTelefon1;
        private TextBox txtTelefon2;
        private TextBox txtEposta;
        private TextBox txtAracBilgileri;
        private TextBox txtEvcilHayvanlar;
        private TextBox txtIkametEdenler;
        private TextBox txtNotlar;
        /// <summary>
        /// Holds the remaining total as text. kisiborcyukle writes it, btnSil_Click compares it
        /// with "0.00", and its change event updates lblbilgi.
        /// </summary>
        private TextEdit txtToplamTutar;
        private Label lblbilgi;
        private DataGridView dgKisiBorclar;
        private CheckBox checkBox1;
        private CheckBox chkSonOdemeGecenler;
        private Panel pnlKutu;
        /// <summary>
        /// Its visibility is the switch between insert and update for the charge box.
        /// </summary>
        private Label lblYeniKayit;
        private ComboBox cbTur;
        private TextEdit txtTutar;
        private DateTimePicker txtSonOdeme;
        private TextBox txtAciklama;
        private Panel pnlOdeme;
        /// <summary>
        /// Its visibility marks a payment against ticked charges rather than an advance.
        /// </summary>
        private Panel pnlOdenecekAdet;
        private TextEdit txtOdenecekAdet;
        private DateTimePicker dateOdeme;
        private Panel pnlGecikmeFaizi;
        private TextEdit txtFaizTutar;
        private TextEdit txtOdemeYapTutar;
        private DataGridView dgMakbuzlar;
        private CheckBox checkBox2;
        private DateTimePicker dateilktarih;
        private DateTimePicker datesontarih;
        private DataGridView dgHareketler;
        private RadioButton chkHepsi;
        private RadioButton chkOdenecek;
        private RadioButton chkOdenen;
        private DateTimePicker dateHareketIlkTarih;
        private DateTimePicker dateHareketSonTarih;
        private Panel pnlAktarma;
        private TextBox txtAktarAdet;
        private TextBox txtAktarToplamTutar;
        /// <summary>
        /// Shown only when a single charge is ticked, so only then can a partial amount be entered.
        /// </summary>
        private Panel pnlKismiAktar;
        private TextBox txtKismiAktarTutar;
        private PopupContainerEdit pcIKisiSec;
        private PopupContainerControl popupKisiler1;
        private TextBox txtKisiAra1;
        private DataGridView dgKisiler1;
        /// <summary>
        /// Hidden holder for the transfer target's no, filled by dgKisiler1_CellClick.
        /// </summary>
        private TextBox txtKisiId;
        private DataGridView dgmeskenler;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One printed receipt row for Rep_KisiMakbuz. Every field is preformatted text, and tutar
        /// also carries the amount in words.
        /// </summary>
        public class kisiraporKisiMakbuz
        {
            public string tarih { get; set; }
            public string adisoyadi { get; set; }
            public string aciklama { get; set; }
            public string tutar { get; set; }
            public string makbuzno { get; set; }
        }

        /// <summary>
        /// One statement row for Rep_KisiHareketler. sira is the 1-based row position, and tarih
        /// and tutar are preformatted text.
        /// </summary>
        public class kisiHareketleri
        {
            public string sira { get; set; }
            public string tarih { get; set; }
            public string durum { get; set; }
            public string makbuzno { get; set; }
            public string aciklama { get; set; }
            public string tutar { get; set; }
        }

        /// <summary>
        /// Static and taken from anaform.con, so this window shares that connection object with the
        /// rest of the program.
        /// </summary>
        public static SQLiteConnection con = anaform.con;
    }
}
