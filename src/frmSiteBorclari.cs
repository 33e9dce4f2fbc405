/*
 * Lists the current site's debt records from tbl_borclar in a grid and lets the user add, edit,
 * delete, print and pay them. siteborclariyukle refills the grid and the total and runs after
 * every change. The add/edit panel and the payment panel sit over the grid and read values by cell
 * index (0 id, 1 tick, 3 due date, 4 type, 5 amount, 6 description, 7 institution, 8 person, 9
 * phone). A visible lblYeniKayit means the panel creates new records; otherwise it updates the
 * record whose id is held in borcid. The database work uses the connection shared with anaform,
 * opened and closed around each step.
 */
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SQLite;

namespace YONETICIv02
{
	public class frmSiteBorclari : Form
	{
		/// <summary>
		/// Row model for the printed report. Every field is a preformatted string built from grid
		/// cells in btnYazdir_Click.
		/// </summary>
		public class SiteBorclari
		{
			public string sira { get; set; }

			public string sontarih { get; set; }

			public string tur { get; set; }

			public string tutar { get; set; }

			public string aciklama { get; set; }

			public string kurum { get; set; }

			public string yetkili { get; set; }
		}

		private string borcid;

		/// <summary>
		/// Sets which way taksithesapla works. It is true after the total field gets focus, so the
		/// per-installment amount is derived from the total. It is false after the amount field
		/// gets focus, so the total is derived from the amount.
		/// </summary>
		private bool taksitbol = true;

		/// <summary>
		/// Static and copied from anaform.con, so this form and the main form share the same
		/// connection object and its open/closed state.
		/// </summary>
		public static SQLiteConnection con = anaform.con;

		/// <summary>
		/// Sum of the ticked amounts at the moment the payment panel opens. It is the cap for the
		/// payment amount.
		/// </summary>
		private double toplamborc = 0.0;

		/// <summary>
		/// True only while the payment panel is open. It turns on the cap check in
		/// txtOdemeYapTutar_EditValueChanged.
		/// </summary>
		private bool tikla = false;

		private IContainer components = null;

		private GroupControl groupControl1;

		private SimpleButton simpleButton4;

		private SimpleButton simpleButton3;

		private SimpleButton simpleButton1;

		private DataGridView dgSiteBorclar;

		private Panel pnlKutu;

		private Panel panel2;

		private SimpleButton BtnKapat;

		private SimpleButton btnKaydet;

		private TextBox txtAciklama;

		private DateTimePicker txtTarih;

		private Label label2;

		private Label lblYeniKayit;

		private Label label1;

		private DateTimePicker txtSonTarih;

		private Label label3;

		private TextEdit txtTutar;

		private Label label4;

		private NumericUpDown txtTekrarla;

		private TextBox txtAdiSoyadi;

		private TextBox txtKurumAdi;

		private Label label7;

		private Label label6;

		private Label label5;

		private Label label8;

		private Label label9;

		private CheckBox checkBox1;

		private ComboBox cbTur;

		private Label label10;

		private Panel pnlTekrarla;

		private MaskedTextBox txtTelefon;

		private SimpleButton btnYazdir;

		private Panel panel3;

		private TextBox txtToplamBorc;

		private Label label11;

		private Panel panel1;

		private TextBox txtArama;

		private Label label13;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewCheckBoxColumn Column3;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column10;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column8;

		private DataGridViewTextBoxColumn Column9;

		private DataGridViewTextBoxColumn Column11;

		private TextEdit txtToplamTutar;

		private Label label12;

		private SimpleButton btnOdemeYap;

		private Panel pnlOdeme;

		private Panel panel7;

		private Label label26;

		private DateTimePicker dateOdeme;

		private TextEdit txtOdenecekAdet;

		private Label label15;

		private TextEdit txtOdemeYapTutar;

		private SimpleButton simpleButton9;

		private SimpleButton simpleButton10;

		private Label label25;

		private Label label16;

		/// <summary>
		/// Clears and rebuilds the grid from the query and totals column 5 into txtToplamBorc. Rows
		/// with an overdue date are then coloured.
		/// </summary>
		public void siteborclariyukle()
		{
			double toplam = 0.0;
			// These formats apply only because the fill below passes a parsed DateTime and decimal
			// for cells 3 and 5, not strings.
			dgSiteBorclar.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy";
			dgSiteBorclar.Columns[5].DefaultCellStyle.Format = "N2";
			dgSiteBorclar.Rows.Clear();
			con.Open();
			// The search term is matched anywhere in the institution, person, description or debt
			// id text. An empty search box therefore lists every debt of the current site. Column
			// 10 of tbl_borclar is the type, which the row fill puts in cell 4 for the edit, print
			// and payment handlers; the sub-select is appended after it.
			SQLiteCommand cmd = new SQLiteCommand("SELECT *,(SELECT bankaadi||' - '||subeno||' - '||hesapno FROM tbl_cariilgililer WHERE cariid=tbl_borclar.cariid and carivaroid=tbl_borclar.carivaroid limit 1) AS carivaroadi FROM tbl_borclar WHERE cariid=@cariid AND (kurumadi LIKE '%'||@arama||'%' OR adisoyadi LIKE '%'||@arama||'%' OR aciklama LIKE '%'||@arama||'%' OR CAST(borcid AS VARCHAR) LIKE '%'||@arama||'%')", con);
			cmd.Parameters.AddWithValue("@cariid", anaform.siteid);
			cmd.Parameters.AddWithValue("@arama", txtArama.Text);
			using (SQLiteDataReader dr = cmd.ExecuteReader())
			{
				while (dr.Read())
				{
					// The values are in the order of the eleven grid columns. Cell 1 starts
					// unticked. Cells 3 and 5 get typed values so the formats above and the cast
					// in the overdue check work.
					dgSiteBorclar.Rows.Add(dr[0].ToString(), false, dr[2].ToString(), DateTime.Parse(dr[3].ToString()), dr[10].ToString(), Convert.ToDecimal(dr[5].ToString()), dr[6].ToString(), dr[7].ToString(), dr[8].ToString(), dr[9].ToString(), dr[4].ToString());
					toplam += Convert.ToDouble(dr[5].ToString());
				}
			}
			con.Close();
			txtToplamBorc.Text = anaform.para(toplam.ToString());
			foreach (DataGridViewRow item in dgSiteBorclar.Rows)
			{
				// A row counts as overdue when its due date is before this moment minus one day.
				// Run at 09:00 on the 10th, a row due on the 9th (midnight) is earlier than 09:00
				// on the 9th and is coloured; a row due on the 10th is not.
				if ((DateTime)item.Cells[3].Value < DateTime.Now.AddDays(-1.0))
				{
					item.DefaultCellStyle.BackColor = Color.LightSalmon;
				}
			}
		}

		/// <summary>
		/// Runs only while adding a new record. Example with the total driving: 100 over 3
		/// installments gives 100/3*100 = 3333.33…, Ceiling gives 3334, and dividing by 100 gives
		/// 33.34, so the amount rounds up to the cent. With the amount driving, 33.34 × 3 sets the
		/// total to 100.02. txtTekrarla has a minimum of 1, so the division never divides by zero.
		/// </summary>
		private void taksithesapla()
		{
			if (lblYeniKayit.Visible)
			{
				if (taksitbol)
				{
					txtTutar.Text = (Math.Ceiling(decimal.Parse(txtToplamTutar.Text) / txtTekrarla.Value * decimal.Parse("100")) / decimal.Parse("100")).ToString();
				}
				else
				{
					txtToplamTutar.Text = (decimal.Parse(txtTutar.Text) * txtTekrarla.Value).ToString();
				}
			}
		}

		public frmSiteBorclari()
		{
			InitializeComponent();
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The type list is filled before the first load so the add and edit panels have choices.
		/// </summary>
		private void frmSiteBorclari_Load(object sender, EventArgs e)
		{
			cbTur.Items.AddRange(anaform.gidertur);
			siteborclariyukle();
		}

		private void panel2_Paint(object sender, PaintEventArgs e)
		{
		}

		private void label4_Click(object sender, EventArgs e)
		{
		}

		private void label2_Click(object sender, EventArgs e)
		{
		}

		private void label3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the panel in add mode. SelectedIndex 0 needs anaform.gidertur to supply at least
		/// one item. Showing lblYeniKayit makes the save an insert and turns on installment
		/// recalculation. The repeat panel appears only in this mode.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			txtTarih.Value = DateTime.Now;
			txtSonTarih.Value = DateTime.Now.AddMonths(1);
			cbTur.SelectedIndex = 0;
			txtTutar.Text = "0";
			txtAciklama.Text = "";
			txtKurumAdi.Text = "";
			txtAdiSoyadi.Text = "";
			txtTelefon.Text = "";
			pnlKutu.Visible = true;
			lblYeniKayit.Visible = true;
			pnlTekrarla.Visible = true;
		}

		/// <summary>
		/// Hides lblYeniKayit as well, so a later edit opens the panel in update mode.
		/// </summary>
		private void BtnKapat_Click(object sender, EventArgs e)
		{
			pnlKutu.Visible = false;
			lblYeniKayit.Visible = false;
			pnlTekrarla.Visible = false;
		}

		/// <summary>
		/// Amounts of zero or less are rejected before any database work. Dates are stored as
		/// yyyy-MM-dd and a decimal comma in the amount is stored as a dot.
		/// </summary>
		private void btnKaydet_Click(object sender, EventArgs e)
		{
			if (double.Parse(txtTutar.Text) <= 0.0)
			{
				MessageBox.Show("Tutar 0 dan büyük olmalıdır.");
				return;
			}
			string sorgu;
			if (lblYeniKayit.Visible)
			{
				sorgu = "insert into tbl_borclar (cariid,tarih,son_odeme_tarihi,tur,tutar,aciklama,kurumadi,adisoyadi,telefon) values (@cariid,@tarih,@son_odeme_tarihi,@tur,@tutar,@aciklama,@kurumadi,@adisoyadi,@telefon)";
			}
			else
			{
				sorgu = "update tbl_borclar set tarih=@tarih,son_odeme_tarihi=@son_odeme_tarihi,tur=@tur,tutar=@tutar,aciklama=@aciklama,kurumadi=@kurumadi,adisoyadi=@adisoyadi,telefon=@telefon where borcid=@borcid";
			}
			using (SQLiteCommand cmd = new SQLiteCommand(con))
			{
				con.Open();
				cmd.CommandText = sorgu;
				cmd.Parameters.AddWithValue("@cariid", anaform.siteid);
				cmd.Parameters.AddWithValue("@tarih", txtTarih.Value.ToString("yyyy-MM-dd"));
				cmd.Parameters.AddWithValue("@son_odeme_tarihi", txtSonTarih.Value.ToString("yyyy-MM-dd"));
				cmd.Parameters.AddWithValue("@tur", cbTur.Text);
				cmd.Parameters.AddWithValue("@tutar", txtTutar.Text.Replace(",", "."));
				cmd.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
				cmd.Parameters.AddWithValue("@kurumadi", txtKurumAdi.Text);
				cmd.Parameters.AddWithValue("@adisoyadi", txtAdiSoyadi.Text);
				cmd.Parameters.AddWithValue("@telefon", txtTelefon.Text);
				cmd.Parameters.AddWithValue("@borcid", borcid);
				cmd.ExecuteNonQuery();
				// Extra records are written only for new entries with a repeat count above 1. For
				// a count of 3 and a due date of 31 Jan, the loop runs i = 1 and 2. It computes
				// due dates one and two months on, and AddMonths clamps the first to the end of
				// February.
				if (txtTekrarla.Value > decimal.One && lblYeniKayit.Visible)
				{
					for (int i = 1; i < txtTekrarla.Value; i++)
					{
						cmd.Parameters.AddWithValue("@son_odeme_tarihi", txtSonTarih.Value.AddMonths(i).ToString("yyyy-MM-dd"));
						cmd.ExecuteNonQuery();
					}
				}
				con.Close();
			}
			MessageBox.Show("Kayıt İşlemi Yapıldı.");
			// The grid reload comes before the panel is hidden, so the list already shows the
			// saved rows.
			siteborclariyukle();
			pnlKutu.Visible = false;
			lblYeniKayit.Visible = false;
			pnlTekrarla.Visible = false;
		}

		/// <summary>
		/// Copies the header checkbox state into every row's tick cell.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < dgSiteBorclar.Rows.Count; i++)
			{
				dgSiteBorclar.Rows[i].Cells[1].Value = checkBox1.Checked;
			}
		}

		/// <summary>
		/// Confirmation defaults to No. Each ticked row is deleted by its id in cell 0. The grid is
		/// reloaded only after the loop, so row indices stay valid while it runs.
		/// </summary>
		private void simpleButton4_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Silmek istediğinizden emin misiniz?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.Yes)
			{
				int silinen = 0;
				for (int i = 0; i < dgSiteBorclar.RowCount; i++)
				{
					if (!Convert.ToBoolean(dgSiteBorclar.Rows[i].Cells[1].Value))
					{
						continue;
					}
					using (SQLiteCommand cmd = new SQLiteCommand(con))
					{
						con.Open();
						cmd.CommandText = "delete from tbl_borclar where borcid=@borcid";
						cmd.Parameters.AddWithValue("@borcid", dgSiteBorclar.Rows[i].Cells[0].Value);
						cmd.ExecuteNonQuery();
						con.Close();
						silinen++;
					}
				}
				// A zero count means no row was ticked. Nothing is deleted, but the grid is still
				// reloaded.
				if (silinen == 0)
				{
					MessageBox.Show("Herhangi bir kayıt seçilmedi.");
				}
				else
				{
					MessageBox.Show(silinen + " adet kayıt silindi.");
				}
				siteborclariyukle();
			}
		}

		/// <summary>
		/// Loads the selected row into the panel without showing lblYeniKayit, so saving runs the
		/// update for borcid. Cell 2 (hidden column) is read as the transaction date.
		/// </summary>
		private void simpleButton3_Click(object sender, EventArgs e)
		{
			if (dgSiteBorclar.Rows.Count > 0)
			{
				borcid = dgSiteBorclar.SelectedRows[0].Cells[0].Value.ToString();
				txtTarih.Value = Convert.ToDateTime(dgSiteBorclar.SelectedRows[0].Cells[2].Value.ToString());
				txtSonTarih.Value = Convert.ToDateTime(dgSiteBorclar.SelectedRows[0].Cells[3].Value.ToString());
				// The combo uses the DropDownList style, so the row's stored type is appended and
				// selected. A type missing from anaform.gidertur still shows.
				cbTur.Items.Clear();
				cbTur.Items.AddRange(anaform.gidertur);
				cbTur.Items.Add(dgSiteBorclar.SelectedRows[0].Cells[4].Value.ToString());
				cbTur.SelectedIndex = cbTur.Items.Count - 1;
				txtTutar.Text = dgSiteBorclar.SelectedRows[0].Cells[5].Value.ToString();
				txtAciklama.Text = dgSiteBorclar.SelectedRows[0].Cells[6].Value.ToString();
				txtKurumAdi.Text = dgSiteBorclar.SelectedRows[0].Cells[7].Value.ToString();
				txtAdiSoyadi.Text = dgSiteBorclar.SelectedRows[0].Cells[8].Value.ToString();
				txtTelefon.Text = dgSiteBorclar.SelectedRows[0].Cells[9].Value.ToString();
				pnlKutu.Visible = true;
			}
		}

		private void dgSiteBorclar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			simpleButton3_Click(null, null);
		}

		/// <summary>
		/// Prints whatever the grid shows now, so the search filter applies. Row numbers start at 1
		/// and the total is summed again from cell 5.
		/// </summary>
		private void btnYazdir_Click(object sender, EventArgs e)
		{
			List<SiteBorclari> list = new List<SiteBorclari>();
			list.Clear();
			double toplam = 0.0;
			for (int i = 0; i < dgSiteBorclar.RowCount; i++)
			{
				list.Add(new SiteBorclari
				{
					sira = (i + 1).ToString(),
					sontarih = anaform.tar(dgSiteBorclar.Rows[i].Cells[3].Value.ToString()),
					tur = dgSiteBorclar.Rows[i].Cells[4].Value.ToString(),
					tutar = anaform.para(dgSiteBorclar.Rows[i].Cells[5].Value.ToString()),
					aciklama = dgSiteBorclar.Rows[i].Cells[6].Value.ToString(),
					kurum = dgSiteBorclar.Rows[i].Cells[7].Value.ToString(),
					yetkili = dgSiteBorclar.Rows[i].Cells[8].Value.ToString()
				});
				toplam += Convert.ToDouble(dgSiteBorclar.Rows[i].Cells[5].Value.ToString());
			}
			xryazdir xryazdir = new xryazdir();
			Rep_SiteBorclari rep_SiteBorclari = new Rep_SiteBorclari();
			// Hiding every report parameter stops the preview from asking the user for them; all
			// values are set in code below.
			foreach (Parameter parameter in rep_SiteBorclari.Parameters)
			{
				parameter.Visible = false;
			}
			rep_SiteBorclari.Parameters["sirket"].Value = anaform.raporsatir1;
			rep_SiteBorclari.Parameters["adres"].Value = anaform.raporsatir2;
			rep_SiteBorclari.Parameters["telefon"].Value = anaform.raporsatir3;
			rep_SiteBorclari.Parameters["tarih"].Value = DateTime.Now.ToString("dd.MM.yyyy");
			rep_SiteBorclari.Parameters["toplam"].Value = anaform.para(toplam.ToString());
			rep_SiteBorclari.DataSource = list;
			xryazdir.documentViewer1.DocumentSource = rep_SiteBorclari;
			rep_SiteBorclari.CreateDocument();
			xryazdir.ShowDialog();
		}

		/// <summary>
		/// Each keystroke in the search box reruns the full query.
		/// </summary>
		private void txtArama_TextChanged(object sender, EventArgs e)
		{
			siteborclariyukle();
		}

		private void txtTutar_EditValueChanged(object sender, EventArgs e)
		{
			taksithesapla();
		}

		private void txtToplamTutar_EditValueChanged(object sender, EventArgs e)
		{
			taksithesapla();
		}

		private void txtTekrarla_ValueChanged(object sender, EventArgs e)
		{
			taksithesapla();
		}

		private void txtTutar_Enter(object sender, EventArgs e)
		{
			taksitbol = false;
		}

		private void txtToplamTutar_Enter(object sender, EventArgs e)
		{
			taksitbol = true;
		}

		/// <summary>
		/// Counts and sums the ticked rows. The panel opens only if at least one row is ticked. The
		/// amount text is set before tikla becomes true, so the cap check does not run on this
		/// assignment.
		/// </summary>
		private void btnOdemeYap_Click(object sender, EventArgs e)
		{
			int adet = 0;
			double tutar = 0.0;
			for (int i = 0; i < dgSiteBorclar.RowCount; i++)
			{
				if (Convert.ToBoolean(dgSiteBorclar.Rows[i].Cells[1].Value))
				{
					adet++;
					tutar += double.Parse(dgSiteBorclar.Rows[i].Cells[5].Value.ToString());
				}
			}
			if (adet > 0)
			{
				pnlOdeme.Visible = true;
				txtOdemeYapTutar.Text = tutar.ToString();
				toplamborc = tutar;
				txtOdenecekAdet.Text = adet.ToString();
				dateOdeme.Value = DateTime.Now;
				tikla = true;
			}
			else
			{
				MessageBox.Show("Herhangi bir kayıt seçmediniz.");
			}
		}

		private void simpleButton9_Click(object sender, EventArgs e)
		{
			pnlOdeme.Visible = false;
			tikla = false;
		}

		/// <summary>
		/// Example: ticked debts total 150 and the user types 200, so the text resets to 150.
		/// </summary>
		private void txtOdemeYapTutar_EditValueChanged(object sender, EventArgs e)
		{
			if (tikla && double.Parse(txtOdemeYapTutar.Text) > toplamborc)
			{
				txtOdemeYapTutar.Text = toplamborc.ToString();
			}
		}

		/// <summary>
		/// Spends the entered amount (kalan) over ticked rows in grid order until it reaches zero.
		/// Example: ticked debts of 100 and 80 and a payment of 150. The first row gets a cash
		/// movement of 100 and is deleted, leaving kalan at 50. The second gets a movement of 50,
		/// its debt is set to 30, and kalan drops to 0. Later ticked rows are skipped.
		/// </summary>
		private void simpleButton10_Click(object sender, EventArgs e)
		{
			double kalan = double.Parse(txtOdemeYapTutar.Text);
			for (int i = 0; i < dgSiteBorclar.RowCount; i++)
			{
				if (Convert.ToBoolean(dgSiteBorclar.Rows[i].Cells[1].Value) && kalan > 0.0)
				{
					con.Open();
					double borc = double.Parse(dgSiteBorclar.Rows[i].Cells[5].Value.ToString());
					if (kalan >= borc)
					{
						using (SQLiteCommand cmd = new SQLiteCommand(con))
						{
							cmd.CommandText = "insert into tbl_kasalar_hareket (cariid,carivaroid,islemtipi,islemturu,tarih,aciklama,tutar,fisno) values (@cariid,@carivaroid,@islemtipi,@islemturu,@tarih,@aciklama,@tutar,@fisno)";
							cmd.Parameters.AddWithValue("@cariid", anaform.siteid);
							cmd.Parameters.AddWithValue("@carivaroid", anaform.varsayilankasaid);
							cmd.Parameters.AddWithValue("@islemtipi", 1);
							cmd.Parameters.AddWithValue("@islemturu", dgSiteBorclar.Rows[i].Cells[4].Value.ToString());
							cmd.Parameters.AddWithValue("@tarih", dateOdeme.Value.ToString("yyyy-MM-dd"));
							cmd.Parameters.AddWithValue("@aciklama", dgSiteBorclar.Rows[i].Cells[7].Value.ToString() + " - " + dgSiteBorclar.Rows[i].Cells[8].Value.ToString() + " - " + dgSiteBorclar.Rows[i].Cells[6].Value.ToString());
							cmd.Parameters.AddWithValue("@tutar", borc);
							cmd.Parameters.AddWithValue("@fisno", anaform.kasamakbuzno);
							cmd.ExecuteNonQuery();
							// The same command is reused for the delete, and @borcid is added
							// alongside the insert's parameters.
							cmd.CommandText = "delete from tbl_borclar where borcid=@borcid";
							cmd.Parameters.AddWithValue("@borcid", dgSiteBorclar.Rows[i].Cells[0].Value);
							cmd.ExecuteNonQuery();
							kalan -= borc;
						}
					}
					else
					{
						using (SQLiteCommand cmd = new SQLiteCommand(con))
						{
							cmd.CommandText = "insert into tbl_kasalar_hareket (cariid,carivaroid,islemtipi,islemturu,tarih,aciklama,tutar,fisno) values (@cariid,@carivaroid,@islemtipi,@islemturu,@tarih,@aciklama,@tutar,@fisno)";
							cmd.Parameters.AddWithValue("@cariid", anaform.siteid);
							cmd.Parameters.AddWithValue("@carivaroid", anaform.varsayilankasaid);
							cmd.Parameters.AddWithValue("@islemtipi", 1);
							cmd.Parameters.AddWithValue("@islemturu", dgSiteBorclar.Rows[i].Cells[4].Value.ToString());
							cmd.Parameters.AddWithValue("@tarih", dateOdeme.Value.ToString("yyyy-MM-dd"));
							cmd.Parameters.AddWithValue("@aciklama", dgSiteBorclar.Rows[i].Cells[7].Value.ToString() + " - " + dgSiteBorclar.Rows[i].Cells[8].Value.ToString() + " - Kısmi Ödeme: " + (borc - kalan) + " - " + dgSiteBorclar.Rows[i].Cells[6].Value.ToString());
							cmd.Parameters.AddWithValue("@tutar", kalan);
							cmd.Parameters.AddWithValue("@fisno", anaform.kasamakbuzno);
							cmd.ExecuteNonQuery();
							// The parameters are cleared because the update reuses the names
							// @tutar and @aciklama with different values.
							cmd.Parameters.Clear();
							cmd.CommandText = "update tbl_borclar set tutar=@tutar,kurumadi=@kurumadi,aciklama=@aciklama where borcid=@borcid";
							cmd.Parameters.AddWithValue("@tutar", borc - kalan);
							cmd.Parameters.AddWithValue("@kurumadi", dgSiteBorclar.Rows[i].Cells[7].Value.ToString());
							cmd.Parameters.AddWithValue("@aciklama", "Kısmi Ödeme+" + kalan);
							cmd.Parameters.AddWithValue("@borcid", dgSiteBorclar.Rows[i].Cells[0].Value);
							cmd.ExecuteNonQuery();
							kalan = 0.0;
						}
					}
					// Each processed row also stamps the payment date as the site's last
					// transaction date.
					using (SQLiteCommand cmdsonislem = new SQLiteCommand(con))
					{
						cmdsonislem.CommandText = "UPDATE tbl_cariler SET sonislemtarihi=@sonislemtarihi WHERE cariid=@cariid";
						cmdsonislem.Parameters.AddWithValue("@cariid", anaform.siteid);
						cmdsonislem.Parameters.AddWithValue("@sonislemtarihi", dateOdeme.Value.ToString("yyyy-MM-dd"));
						cmdsonislem.ExecuteNonQuery();
					}
					// The receipt number moves up by one per processed row, so each cash movement
					// gets its own number. It must parse as an int.
					anaform.kasamakbuzno = (int.Parse(anaform.kasamakbuzno) + 1).ToString();
					con.Close();
				}
			}
			MessageBox.Show("Ödeme Yapıldı.");
			pnlOdeme.Visible = false;
			tikla = false;
			// The panel closes and tikla resets before the reload, which drops the paid and
			// deleted rows.
			siteborclariyukle();
		}

		/// <summary>
		/// Disposes the designer container, then lets the base form dispose its controls.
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
		/// Builds the layout and wires all event handlers. The order of the grid's eleven columns
		/// sets the cell indices used throughout the form; columns 0, 2, 9 and 10 are hidden. The
		/// payment panel, checkbox and edit panel are added to the form before the grid, which puts
		/// them above it in z-order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(YONETICIv02.frmSiteBorclari));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.txtToplamBorc = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtArama = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
			this.btnOdemeYap = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.dgSiteBorclar = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlKutu = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtTelefon = new System.Windows.Forms.MaskedTextBox();
			this.cbTur = new System.Windows.Forms.ComboBox();
			this.txtAdiSoyadi = new System.Windows.Forms.TextBox();
			this.txtKurumAdi = new System.Windows.Forms.TextBox();
			this.txtTutar = new DevExpress.XtraEditors.TextEdit();
			this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
			this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
			this.txtAciklama = new System.Windows.Forms.TextBox();
			this.txtSonTarih = new System.Windows.Forms.DateTimePicker();
			this.txtTarih = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblYeniKayit = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlTekrarla = new System.Windows.Forms.Panel();
			this.txtTekrarla = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.txtToplamTutar = new DevExpress.XtraEditors.TextEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.pnlOdeme = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label26 = new System.Windows.Forms.Label();
			this.dateOdeme = new System.Windows.Forms.DateTimePicker();
			this.txtOdenecekAdet = new DevExpress.XtraEditors.TextEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.txtOdemeYapTutar = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			this.label25 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSiteBorclar)).BeginInit();
			this.pnlKutu.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
			this.pnlTekrarla.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTekrarla)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToplamTutar.Properties)).BeginInit();
			this.pnlOdeme.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOdenecekAdet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOdemeYapTutar.Properties)).BeginInit();
			base.SuspendLayout();
			this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl1.Controls.Add(this.panel3);
			this.groupControl1.Controls.Add(this.panel1);
			this.groupControl1.Controls.Add(this.btnYazdir);
			this.groupControl1.Controls.Add(this.btnOdemeYap);
			this.groupControl1.Controls.Add(this.simpleButton4);
			this.groupControl1.Controls.Add(this.simpleButton3);
			this.groupControl1.Controls.Add(this.simpleButton1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(818, 86);
			this.groupControl1.TabIndex = 8;
			this.groupControl1.Text = "KİŞİ/KURUM BORÇLARI";
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.txtToplamBorc);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Location = new System.Drawing.Point(423, 23);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(108, 55);
			this.panel3.TabIndex = 49;
			this.txtToplamBorc.Location = new System.Drawing.Point(3, 26);
			this.txtToplamBorc.Name = "txtToplamBorc";
			this.txtToplamBorc.ReadOnly = true;
			this.txtToplamBorc.Size = new System.Drawing.Size(100, 21);
			this.txtToplamBorc.TabIndex = 0;
			this.txtToplamBorc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(14, 6);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(78, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Toplam Borç";
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txtArama);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Location = new System.Drawing.Point(308, 23);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(108, 55);
			this.panel1.TabIndex = 48;
			this.txtArama.Location = new System.Drawing.Point(3, 26);
			this.txtArama.Name = "txtArama";
			this.txtArama.Size = new System.Drawing.Size(100, 21);
			this.txtArama.TabIndex = 0;
			this.txtArama.TextChanged += new System.EventHandler(txtArama_TextChanged);
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(30, 5);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(43, 13);
			this.label13.TabIndex = 7;
			this.label13.Text = "Arama";
			this.btnYazdir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnYazdir.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnYazdir.ImageOptions.Image");
			this.btnYazdir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnYazdir.Location = new System.Drawing.Point(736, 25);
			this.btnYazdir.Name = "btnYazdir";
			this.btnYazdir.Size = new System.Drawing.Size(70, 55);
			this.btnYazdir.TabIndex = 3;
			this.btnYazdir.Text = "Yazdır";
			this.btnYazdir.Click += new System.EventHandler(btnYazdir_Click);
			this.btnOdemeYap.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnOdemeYap.ImageOptions.Image");
			this.btnOdemeYap.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.btnOdemeYap.Location = new System.Drawing.Point(232, 23);
			this.btnOdemeYap.Name = "btnOdemeYap";
			this.btnOdemeYap.Size = new System.Drawing.Size(70, 55);
			this.btnOdemeYap.TabIndex = 2;
			this.btnOdemeYap.Text = "Ödeme Yap";
			this.btnOdemeYap.Click += new System.EventHandler(btnOdemeYap_Click);
			this.simpleButton4.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton4.ImageOptions.Image");
			this.simpleButton4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.simpleButton4.Location = new System.Drawing.Point(156, 23);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(70, 55);
			this.simpleButton4.TabIndex = 2;
			this.simpleButton4.Text = "Sil";
			this.simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
			this.simpleButton3.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton3.ImageOptions.Image");
			this.simpleButton3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.simpleButton3.Location = new System.Drawing.Point(81, 23);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(70, 55);
			this.simpleButton3.TabIndex = 1;
			this.simpleButton3.Text = "Düzelt";
			this.simpleButton3.Click += new System.EventHandler(simpleButton3_Click);
			this.simpleButton1.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton1.ImageOptions.Image");
			this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.simpleButton1.Location = new System.Drawing.Point(6, 23);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(70, 55);
			this.simpleButton1.TabIndex = 0;
			this.simpleButton1.Text = "Ekle";
			this.simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
			this.dgSiteBorclar.AllowUserToAddRows = false;
			this.dgSiteBorclar.AllowUserToDeleteRows = false;
			this.dgSiteBorclar.AllowUserToResizeColumns = false;
			this.dgSiteBorclar.AllowUserToResizeRows = false;
			this.dgSiteBorclar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgSiteBorclar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgSiteBorclar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgSiteBorclar.Columns.AddRange(this.Column1, this.Column3, this.Column2, this.Column4, this.Column10, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column11);
			this.dgSiteBorclar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgSiteBorclar.Location = new System.Drawing.Point(0, 86);
			this.dgSiteBorclar.MultiSelect = false;
			this.dgSiteBorclar.Name = "dgSiteBorclar";
			this.dgSiteBorclar.RowHeadersVisible = false;
			this.dgSiteBorclar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgSiteBorclar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgSiteBorclar.Size = new System.Drawing.Size(818, 397);
			this.dgSiteBorclar.TabIndex = 9;
			this.dgSiteBorclar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgSiteBorclar_CellDoubleClick);
			this.Column1.HeaderText = "adsid";
			this.Column1.Name = "Column1";
			this.Column1.Visible = false;
			this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column3.FillWeight = 121.8274f;
			this.Column3.HeaderText = "Seç";
			this.Column3.Name = "Column3";
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column3.Width = 60;
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column2.FillWeight = 20f;
			this.Column2.HeaderText = "Sıra";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Visible = false;
			this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column4.FillWeight = 92.7242f;
			this.Column4.HeaderText = "Son Ödeme Tarihi";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column10.FillWeight = 223.0439f;
			this.Column10.HeaderText = "Ödeme Yolu";
			this.Column10.Name = "Column10";
			this.Column10.ReadOnly = true;
			this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.Column5.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column5.FillWeight = 63.12453f;
			this.Column5.HeaderText = "Tutar";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column6.FillWeight = 63.12453f;
			this.Column6.HeaderText = "Açıklama";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column7.FillWeight = 68.07774f;
			this.Column7.HeaderText = "Kurum Adı";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.Width = 150;
			this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column8.FillWeight = 68.07774f;
			this.Column8.HeaderText = "Kişi Adı Soyadı";
			this.Column8.Name = "Column8";
			this.Column8.Width = 120;
			this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column9.HeaderText = "Telefonu";
			this.Column9.Name = "Column9";
			this.Column9.ReadOnly = true;
			this.Column9.Visible = false;
			this.Column11.HeaderText = "carivaroid";
			this.Column11.Name = "Column11";
			this.Column11.Visible = false;
			this.pnlKutu.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pnlKutu.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pnlKutu.Controls.Add(this.panel2);
			this.pnlKutu.Location = new System.Drawing.Point(131, 152);
			this.pnlKutu.Name = "pnlKutu";
			this.pnlKutu.Size = new System.Drawing.Size(562, 257);
			this.pnlKutu.TabIndex = 10;
			this.pnlKutu.Visible = false;
			this.panel2.BackColor = System.Drawing.Color.Linen;
			this.panel2.Controls.Add(this.txtTelefon);
			this.panel2.Controls.Add(this.cbTur);
			this.panel2.Controls.Add(this.txtAdiSoyadi);
			this.panel2.Controls.Add(this.txtKurumAdi);
			this.panel2.Controls.Add(this.txtTutar);
			this.panel2.Controls.Add(this.BtnKapat);
			this.panel2.Controls.Add(this.btnKaydet);
			this.panel2.Controls.Add(this.txtAciklama);
			this.panel2.Controls.Add(this.txtSonTarih);
			this.panel2.Controls.Add(this.txtTarih);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.lblYeniKayit);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.pnlTekrarla);
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(556, 251);
			this.panel2.TabIndex = 0;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(panel2_Paint);
			this.txtTelefon.BeepOnError = true;
			this.txtTelefon.Location = new System.Drawing.Point(349, 85);
			this.txtTelefon.Mask = "(999) 000-00-00";
			this.txtTelefon.Name = "txtTelefon";
			this.txtTelefon.Size = new System.Drawing.Size(176, 20);
			this.txtTelefon.TabIndex = 6;
			this.cbTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTur.FormattingEnabled = true;
			this.cbTur.Location = new System.Drawing.Point(88, 85);
			this.cbTur.Name = "cbTur";
			this.cbTur.Size = new System.Drawing.Size(176, 21);
			this.cbTur.TabIndex = 3;
			this.txtAdiSoyadi.Location = new System.Drawing.Point(349, 58);
			this.txtAdiSoyadi.Name = "txtAdiSoyadi";
			this.txtAdiSoyadi.Size = new System.Drawing.Size(176, 20);
			this.txtAdiSoyadi.TabIndex = 5;
			this.txtKurumAdi.Location = new System.Drawing.Point(349, 32);
			this.txtKurumAdi.Name = "txtKurumAdi";
			this.txtKurumAdi.Size = new System.Drawing.Size(176, 20);
			this.txtKurumAdi.TabIndex = 4;
			this.txtTutar.EditValue = "0";
			this.txtTutar.Location = new System.Drawing.Point(88, 112);
			this.txtTutar.Name = "txtTutar";
			this.txtTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtTutar.Properties.Mask.EditMask = "n2";
			this.txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtTutar.Size = new System.Drawing.Size(176, 20);
			this.txtTutar.TabIndex = 2;
			this.txtTutar.EditValueChanged += new System.EventHandler(txtTutar_EditValueChanged);
			this.txtTutar.Enter += new System.EventHandler(txtTutar_Enter);
			this.BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.BtnKapat.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("BtnKapat.ImageOptions.Image");
			this.BtnKapat.Location = new System.Drawing.Point(450, 207);
			this.BtnKapat.Name = "BtnKapat";
			this.BtnKapat.Size = new System.Drawing.Size(75, 32);
			this.BtnKapat.TabIndex = 10;
			this.BtnKapat.Text = "İptal";
			this.BtnKapat.Click += new System.EventHandler(BtnKapat_Click);
			this.btnKaydet.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnKaydet.ImageOptions.Image");
			this.btnKaydet.Location = new System.Drawing.Point(88, 207);
			this.btnKaydet.Name = "btnKaydet";
			this.btnKaydet.Size = new System.Drawing.Size(75, 32);
			this.btnKaydet.TabIndex = 8;
			this.btnKaydet.Text = "Kaydet";
			this.btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
			this.txtAciklama.Location = new System.Drawing.Point(349, 111);
			this.txtAciklama.Multiline = true;
			this.txtAciklama.Name = "txtAciklama";
			this.txtAciklama.Size = new System.Drawing.Size(176, 73);
			this.txtAciklama.TabIndex = 7;
			this.txtSonTarih.Location = new System.Drawing.Point(88, 58);
			this.txtSonTarih.Name = "txtSonTarih";
			this.txtSonTarih.Size = new System.Drawing.Size(176, 20);
			this.txtSonTarih.TabIndex = 1;
			this.txtTarih.Location = new System.Drawing.Point(88, 32);
			this.txtTarih.Name = "txtTarih";
			this.txtTarih.Size = new System.Drawing.Size(176, 20);
			this.txtTarih.TabIndex = 0;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(25, 88);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(60, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Borç Türü";
			this.label10.Click += new System.EventHandler(label4_Click);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(47, 115);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Tutar ₺";
			this.label4.Click += new System.EventHandler(label4_Click);
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(301, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Telefonu";
			this.label7.Click += new System.EventHandler(label2_Click);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(287, 62);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(63, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = "Adı Soyadı";
			this.label6.Click += new System.EventHandler(label2_Click);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(417, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(111, 13);
			this.label9.TabIndex = 1;
			this.label9.Text = "Yetkili Ad Soyad Bilgisi";
			this.label9.Click += new System.EventHandler(label2_Click);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(307, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "Kurumu";
			this.label5.Click += new System.EventHandler(label2_Click);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(294, 113);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Açıklama";
			this.label2.Click += new System.EventHandler(label2_Click);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Son Ödeme T.";
			this.label3.Click += new System.EventHandler(label3_Click);
			this.lblYeniKayit.AutoSize = true;
			this.lblYeniKayit.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			this.lblYeniKayit.ForeColor = System.Drawing.Color.Red;
			this.lblYeniKayit.Location = new System.Drawing.Point(85, 16);
			this.lblYeniKayit.Name = "lblYeniKayit";
			this.lblYeniKayit.Size = new System.Drawing.Size(76, 13);
			this.lblYeniKayit.TabIndex = 0;
			this.lblYeniKayit.Text = "(Yeni Kayıt)";
			this.lblYeniKayit.Visible = false;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "İşlem Tarihi";
			this.pnlTekrarla.Controls.Add(this.txtTekrarla);
			this.pnlTekrarla.Controls.Add(this.label8);
			this.pnlTekrarla.Controls.Add(this.txtToplamTutar);
			this.pnlTekrarla.Controls.Add(this.label12);
			this.pnlTekrarla.Location = new System.Drawing.Point(3, 131);
			this.pnlTekrarla.Name = "pnlTekrarla";
			this.pnlTekrarla.Size = new System.Drawing.Size(279, 60);
			this.pnlTekrarla.TabIndex = 47;
			this.pnlTekrarla.Visible = false;
			this.txtTekrarla.Location = new System.Drawing.Point(85, 33);
			this.txtTekrarla.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.txtTekrarla.Name = "txtTekrarla";
			this.txtTekrarla.Size = new System.Drawing.Size(51, 20);
			this.txtTekrarla.TabIndex = 45;
			this.txtTekrarla.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.txtTekrarla.ValueChanged += new System.EventHandler(txtTekrarla_ValueChanged);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 36);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Tekrarlama Sayısı";
			this.label8.Click += new System.EventHandler(label2_Click);
			this.txtToplamTutar.EditValue = "0";
			this.txtToplamTutar.Location = new System.Drawing.Point(85, 7);
			this.txtToplamTutar.Name = "txtToplamTutar";
			this.txtToplamTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtToplamTutar.Properties.Mask.EditMask = "n2";
			this.txtToplamTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtToplamTutar.Size = new System.Drawing.Size(176, 20);
			this.txtToplamTutar.TabIndex = 2;
			this.txtToplamTutar.EditValueChanged += new System.EventHandler(txtToplamTutar_EditValueChanged);
			this.txtToplamTutar.Enter += new System.EventHandler(txtToplamTutar_Enter);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 10);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(76, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "Toplam Tutar";
			this.label12.Click += new System.EventHandler(label4_Click);
			this.checkBox1.AutoSize = true;
			this.checkBox1.BackColor = System.Drawing.Color.White;
			this.checkBox1.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			this.checkBox1.Location = new System.Drawing.Point(8, 91);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(43, 15);
			this.checkBox1.TabIndex = 12;
			this.checkBox1.Text = "Seç";
			this.checkBox1.UseVisualStyleBackColor = false;
			this.checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
			this.pnlOdeme.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pnlOdeme.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pnlOdeme.Controls.Add(this.panel7);
			this.pnlOdeme.Location = new System.Drawing.Point(252, 127);
			this.pnlOdeme.Name = "pnlOdeme";
			this.pnlOdeme.Size = new System.Drawing.Size(314, 229);
			this.pnlOdeme.TabIndex = 34;
			this.pnlOdeme.Visible = false;
			this.panel7.BackColor = System.Drawing.Color.Bisque;
			this.panel7.Controls.Add(this.label26);
			this.panel7.Controls.Add(this.dateOdeme);
			this.panel7.Controls.Add(this.txtOdenecekAdet);
			this.panel7.Controls.Add(this.label15);
			this.panel7.Controls.Add(this.txtOdemeYapTutar);
			this.panel7.Controls.Add(this.simpleButton9);
			this.panel7.Controls.Add(this.simpleButton10);
			this.panel7.Controls.Add(this.label25);
			this.panel7.Controls.Add(this.label16);
			this.panel7.Location = new System.Drawing.Point(4, 5);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(306, 217);
			this.panel7.TabIndex = 0;
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(12, 53);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(88, 13);
			this.label26.TabIndex = 48;
			this.label26.Text = "Ödeme Yapılan T.";
			this.dateOdeme.Location = new System.Drawing.Point(101, 76);
			this.dateOdeme.Name = "dateOdeme";
			this.dateOdeme.Size = new System.Drawing.Size(180, 20);
			this.dateOdeme.TabIndex = 46;
			this.txtOdenecekAdet.EditValue = "0";
			this.txtOdenecekAdet.Location = new System.Drawing.Point(101, 49);
			this.txtOdenecekAdet.Name = "txtOdenecekAdet";
			this.txtOdenecekAdet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtOdenecekAdet.Properties.Mask.EditMask = "n2";
			this.txtOdenecekAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtOdenecekAdet.Properties.ReadOnly = true;
			this.txtOdenecekAdet.Size = new System.Drawing.Size(180, 20);
			this.txtOdenecekAdet.TabIndex = 47;
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			this.label15.Location = new System.Drawing.Point(98, 20);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(96, 16);
			this.label15.TabIndex = 45;
			this.label15.Text = "Ödeme Yapılan:";
			this.txtOdemeYapTutar.EditValue = "0";
			this.txtOdemeYapTutar.Location = new System.Drawing.Point(101, 103);
			this.txtOdemeYapTutar.Name = "txtOdemeYapTutar";
			this.txtOdemeYapTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtOdemeYapTutar.Properties.Mask.EditMask = "n2";
			this.txtOdemeYapTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtOdemeYapTutar.Size = new System.Drawing.Size(180, 20);
			this.txtOdemeYapTutar.TabIndex = 0;
			this.txtOdemeYapTutar.EditValueChanged += new System.EventHandler(txtOdemeYapTutar_EditValueChanged);
			this.simpleButton9.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton9.ImageOptions.Image");
			this.simpleButton9.Location = new System.Drawing.Point(206, 169);
			this.simpleButton9.Name = "simpleButton9";
			this.simpleButton9.Size = new System.Drawing.Size(75, 32);
			this.simpleButton9.TabIndex = 2;
			this.simpleButton9.Text = "İptal";
			this.simpleButton9.Click += new System.EventHandler(simpleButton9_Click);
			this.simpleButton10.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton10.ImageOptions.Image");
			this.simpleButton10.Location = new System.Drawing.Point(52, 169);
			this.simpleButton10.Name = "simpleButton10";
			this.simpleButton10.Size = new System.Drawing.Size(75, 32);
			this.simpleButton10.TabIndex = 1;
			this.simpleButton10.Text = "Kaydet";
			this.simpleButton10.Click += new System.EventHandler(simpleButton10_Click);
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(26, 79);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(74, 13);
			this.label25.TabIndex = 0;
			this.label25.Text = "Ödeme Tarihi";
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(24, 106);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(76, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Toplam Tutar";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(818, 483);
			base.Controls.Add(this.pnlOdeme);
			base.Controls.Add(this.checkBox1);
			base.Controls.Add(this.pnlKutu);
			base.Controls.Add(this.dgSiteBorclar);
			base.Controls.Add(this.groupControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmSiteBorclari";
			this.Text = "Borçlar";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(frmSiteBorclari_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSiteBorclar)).EndInit();
			this.pnlKutu.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
			this.pnlTekrarla.ResumeLayout(false);
			this.pnlTekrarla.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTekrarla)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToplamTutar.Properties)).EndInit();
			this.pnlOdeme.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOdenecekAdet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOdemeYapTutar.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
