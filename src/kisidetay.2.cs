using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Diagnostics;
using System.Data.SQLite;

namespace YONETICIv02
{
    public partial class kisidetay : Form
    {
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pnlAktarma.Visible = false;
        }

        private void dateOdeme_ValueChanged(object sender, EventArgs e)
        {
            decimal toplam = 0, faiz = 0;

            for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
            {
                // Column 1 is the checkbox column. The cast assumes every row holds a bool there;
                // a null cell throws.
                if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                {
                    // Interest is worked out per checked debt, from its date in column 4 to the
                    // chosen payment date, on its amount in column 5. For example, two debts give
                    // faiz = their two results added together.
                    faiz = faiz + anaform.faizhesapla((DateTime)dgKisiBorclar.Rows[i].Cells[4].Value, dateOdeme.Value, Convert.ToDecimal(dgKisiBorclar.Rows[i].Cells[5].Value.ToString()));
                    toplam = toplam + Convert.ToDecimal(dgKisiBorclar.Rows[i].Cells[5].Value.ToString());
                }
            }

            txtFaizTutar.Text = faiz.ToString();
            // The payable amount is principal plus interest. For example, 100 principal and 3.50
            // interest give 103.50.
            txtOdemeYapTutar.Text = (toplam + faiz).ToString();
        }

        private void txtKisiAra1_TextChanged(object sender, EventArgs e)
        {
            kisiyukle1();
        }

        private void dgKisiler1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // SelectedRows[0] assumes a row is selected when a cell is clicked.
            pcIKisiSec.Text = dgKisiler1.SelectedRows[0].Cells[1].Value.ToString();
            txtKisiId.Text = dgKisiler1.SelectedRows[0].Cells[0].Value.ToString();
            popupKisiler1.OwnerEdit.ClosePopup();
        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // kontrol stays empty only when every check passes. A later failing check overwrites
            // an earlier message, so only the last failure is shown.
            string kontrol = "";
            if(txtKisiId.Text=="")
            {
                kontrol = "kişi seçiniz";
            }

            if (secilikisi == txtKisiId.Text)
            {
                kontrol = "kişi aynı kişi seçili!";
            }

            if(txtAktarAdet.Text== "Tamamı")
            {
                // This check applies only in the "Tamamı" case: the amount in txtKismiAktarTutar
                // must be strictly below txtAktarToplamTutar, so entering a value equal to the
                // total is rejected. Both fields must parse as numbers or double.Parse throws.
                if(double.Parse(txtAktarToplamTutar.Text) <= double.Parse(txtKismiAktarTutar.Text))
                {
                    kontrol = "kısmi aktarım tutarı hatalı!";
                }
            }
            if (kontrol == "")
            {
                // With a positive amount in txtKismiAktarTutar and txtAktarAdet reading "Tamamı",
                // each checked debt is removed by its makbuzId and a new movement for txtKisiId is
                // added with that amount. Otherwise every checked debt just has its KisiId
                // changed, keeping its amount and date.
                if (double.Parse(txtKismiAktarTutar.Text) > 0 && txtAktarAdet.Text == "Tamamı")
                {
                    double aktartutar = double.Parse(txtKismiAktarTutar.Text);
                    double topaktartutar = double.Parse(txtAktarToplamTutar.Text);
                    con.Open();
                    for (int i = 0; i < dgKisiBorclar.Rows.Count; i++)
                    {
                        if ((bool)dgKisiBorclar.Rows[i].Cells[1].Value == true)
                        {

                            using (SQLiteCommand cmdo1 = new SQLiteCommand(con))
                            {
                                cmdo1.CommandText = "delete from KisilerHareketler where makbuzId=@makbuzId";
                                cmdo1.Parameters.AddWithValue("@makbuzId", dgKisiBorclar.Rows[i].Cells[0].Value.ToString());
                                cmdo1.Parameters.AddWithValue("@Tutar", (topaktartutar - aktartutar));
                                cmdo1.ExecuteNonQuery();


                                cmdo1.CommandText = "INSERT INTO KisilerHareketler" +
                                " (siteid,KisiId,Tutar,Aciklama,Tarih,Detay)" +
                                " VALUES (@siteid,@KisiId,@Tutar,@Aciklama,@Tarih,@Detay)";
                                cmdo1.Parameters.AddWithValue("@siteid", anaform.siteid);
                                cmdo1.Parameters.AddWithValue("@KisiId", txtKisiId.Text);
                                cmdo1.Parameters.AddWithValue("@Tutar", (aktartutar));
                                // The "aktarıldı" prefix marks the row as transferred. The
                                // statement printout uses a cell equal to "aktarıldı" to tell
                                // amounts due from amounts paid.
                                cmdo1.Parameters.AddWithValue("@Aciklama", "aktarıldı" + dgKisiBorclar.Rows[i].Cells[3].Value.ToString());
                                // The debt's original date is kept, reformatted to yyyy-MM-dd, so
                                // the new movement sorts and filters by date like the rest of the
                                // table.
                                cmdo1.Parameters.AddWithValue("@Tarih", DateTime.Parse(dgKisiBorclar.Rows[i].Cells[4].Value.ToString()).ToString("yyyy-MM-dd"));
                                cmdo1.Parameters.AddWithValue("@Detay", dgKisiBorclar.Rows[i].Cells[2].Value.ToString());
                                cmdo1.ExecuteNonQuery();
                            }



                        }
                    }
                    con.Close();
                }
                else
                {
                    con.Open();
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
                    con.Close();
                }


                // All three lists are reloaded from the database, so the grids no longer show the
                // moved debts.
                kisiborcyukle();
                makbuzyukle();
                HareketYukle();

                // When pratikkisi is false the person list form is expected to be open.
                // Application.OpenForms returns null if it is not, and the kisiyukle call would
                // then throw.
                if(anaform.pratikkisi==false)
                {
                    kisilist kisilistesi = (kisilist)Application.OpenForms["kisilist"]; 
                    kisilistesi.kisiyukle();
                }
                MessageBox.Show("tamamlandı...");
                anaform.onodemedenetle(DateTime.Now);


                pnlAktarma.Visible = false;
            }
            else MessageBox.Show(kontrol);
        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dateHareketIlkTarih_ValueChanged(object sender, EventArgs e)
        {
            // If the start date moves past the end date, it is pulled back to the end date, so the
            // range never inverts.
            if (dateHareketIlkTarih.Value > dateHareketSonTarih.Value)
                dateHareketIlkTarih.Value = dateHareketSonTarih.Value;
            HareketYukle();
        }

        private void dateHareketSonTarih_ValueChanged(object sender, EventArgs e)
        {
            // If the end date moves before the start date, it is pushed forward to the start date.
            if (dateHareketIlkTarih.Value > dateHareketSonTarih.Value)
                dateHareketSonTarih.Value = dateHareketIlkTarih.Value;
            HareketYukle();
        }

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
                // Rows whose column 2 reads "aktarıldı" count as amounts due; every other row
                // counts as paid. The report total is the sum of both.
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
            rapor.Parameters["peksik"].Value = dateHareketIlkTarih.Value.ToString("dd/MM/yyyy") + " - " + dateHareketSonTarih.Value.ToString("dd/MM/yyyy") +" tarihleri arası";
            rapor.Parameters["ptarih"].Value = DateTime.Now.ToString("dd/MM/yyyy");
            rapor.Parameters["ptoplam"].Value = anaform.para((odenen+ odenecek).ToString());
            rapor.Parameters["todenen"].Value = anaform.para(odenen.ToString());
            rapor.Parameters["todenecek"].Value = anaform.para(odenecek.ToString());
            // The balance text is taken from lblbilgi only while it is visible. Otherwise the
            // statement shows the account as closed.
            rapor.Parameters["bakiye"].Value = lblbilgi.Visible==true?lblbilgi.Text:"HESAP KAPATILDI";


            rapor.DataSource = kisihareketleri;
            xr.documentViewer1.DocumentSource = rapor;
            rapor.CreateDocument();
            xr.ShowDialog();

        }
        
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

        private void txtToplamTutar_EditValueChanged(object sender, EventArgs e)
        {
            // The sign decides the message: positive means an amount is due, negative means an
            // amount is to be received, and zero keeps "HESAP KAPATILDI". Text that is not numeric
            // throws.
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
                // The sign is flipped so the amount shows as positive, for example -250 becomes
                // 250.
                lblbilgi.Text = anaform.para((kalantutar * -1).ToString()) + " TL ÖDEME ALINACAK";
                lblbilgi.ForeColor = Color.Blue;
            }

        }



        private void dgmeskenler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            anaform.yenimesken = false;

            meskendetay meskenbilgisi = new meskendetay();
            meskenbilgisi.secilimesken = dgmeskenler.SelectedRows[0].Cells[0].Value.ToString();
            meskenbilgisi.ShowDialog();
        }

        private void btnwa1_Click(object sender, EventArgs e)
        {
            // Spaces are removed because the wa.me link needs the number without them.
            Process.Start("https://wa.me/" + txtTelefon1.Text.Replace(" ", ""));
        }

        private void btnwa2_Click(object sender, EventArgs e)
        {
            Process.Start("https://wa.me/" + txtTelefon2.Text.Replace(" ", ""));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
