/*
 * Lists document records for the current site from a shared SQLite connection, filtered by search
 * text, a date range and direction, and lets the user add, edit, delete and print them.
 * evrakkayityukle rebuilds the grid from a query assembled from table strings and the filter
 * controls. Every filter control's change handler calls it again, and saving and deleting call it
 * afterwards. One edit panel serves both new and existing records: the visibility of lblYeniKayit
 * chooses insert or update, and evrakid holds the row being edited. Each database step opens the
 * shared static connection itself and closes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using YONETICIv02.Models;

namespace YONETICIv02
{
	public class frmEvrakKayit : Form
	{
		/// <summary>
		/// Static, so every instance of this form shares the one connection taken from anaform;
		/// each method opens it just before its command and closes it after.
		/// </summary>
		public static SQLiteConnection con = anaform.con;
        /// <summary>
        /// Id of the row loaded by simpleButton3_Click, appended to the update query in
        /// btnKaydet_Click; it stays empty until a row is edited.
        /// </summary>
        private string evrakid;
        /// <summary>
        /// Display labels indexed by the numeric type column the query returns: 0 picks the first
        /// and 1 the second, while any other value throws when indexing.
        /// </summary>
        private string[] evraktur;
		private IContainer components;
        private SimpleButton BtnKapat;
        private SimpleButton btnKaydet;
        private TextBox txtKonu;
        private TextBox txtAciklama;
        private TextBox txtKayitNo;
        private DateTimePicker txtKayitTarih;
        private SimpleButton btnYazdir;
        private Label label3;
        private Label label10;
        private Label label2;
        private Label lblYeniKayit;
        private CheckBox checkBox1;
        private Label label1;
        private TextBox txtArama;
        private Panel panel1;
        private Label label5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton1;
        private Panel pnlKutu;
        private Panel panel2;
        private DataGridView dgEvrak;
        private RadioButton chkGidenEvrak;
        private RadioButton chkGelenEvrak;
        private RadioButton chkHepsi;
        private DateTimePicker datesontarih;
        private DateTimePicker dateilktarih;
        private Label label6;
        private SimpleButton simpleButton2;
        private DateTimePicker txtEvrakTarih;
        private TextBox txtAdiSoyadi;
        private Label label11;
        private Label label9;
        private TextBox txtEvrakSayi;
        private TextBox txtBirim;
        private Label label7;
        private Label label4;
        private Label lblEvrakTur;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn Column14;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column7;

		public frmEvrakKayit()
		{
            this.evrakid = "";
            this.evraktur = new string[]
			{
				StringTable.Get(37252),
				StringTable.Get(37266)
            };
            this.components = null;
            this.InitializeComponent();
        }

		/// <summary>
		/// Clears the grid and refills it with one row per query result, with column 0 holding the
		/// id, column 1 an unticked delete box, column 2 the type label from evraktur and column 4
		/// a parsed DateTime.
		/// </summary>
		public void evrakkayityukle()
		{
			// The date format on column 4 applies because that column receives DateTime values
			// below rather than strings.
			this.dgEvrak.Columns[4].DefaultCellStyle.Format = StringTable.Get(8172);
			this.dgEvrak.Rows.Clear();
			string ilkTarih = this.dateilktarih.Value.ToString(StringTable.Get(4336));
			string sonTarih = this.datesontarih.Value.ToString(StringTable.Get(4336));
			// Stays empty when chkHepsi is the checked radio; otherwise it takes the filter for
			// the checked direction.
			string turFiltre = "";
			if (this.chkGelenEvrak.Checked)
			{
				turFiltre = StringTable.Get(37280);
			}
			if (this.chkGidenEvrak.Checked)
			{
				turFiltre = StringTable.Get(37314);
			}
			// The search text is spliced into the query six times, so each single quote is doubled
			// (a'b becomes a''b) to keep it inside its quoted literal.
			string arama = this.txtArama.Text.Replace("'", "''");
			frmEvrakKayit.con.Open();
			SQLiteCommand cmd = new SQLiteCommand(StringTable.Get(37348) + anaform.siteid + StringTable.Get(37428) + arama + StringTable.Get(37474) + arama + StringTable.Get(31456) + arama + StringTable.Get(37514) + arama + StringTable.Get(37564) + arama + StringTable.Get(37606) + arama + StringTable.Get(37656) + ilkTarih + StringTable.Get(37702) + sonTarih + StringTable.Get(4360) + turFiltre + StringTable.Get(37744), frmEvrakKayit.con);
			using (SQLiteDataReader dr = cmd.ExecuteReader())
			{
				while (dr.Read())
				{
					this.dgEvrak.Rows.Add(new object[]
					{
						dr[0].ToString(),
						false,
                        this.evraktur[short.Parse(dr[2].ToString())],
						dr[3].ToString(),
						DateTime.Parse(dr[4].ToString()),
						dr[5].ToString(),
						dr[6].ToString(),
						dr[7].ToString(),
						dr[8].ToString(),
						dr[9].ToString(),
						dr[10].ToString()
					});
				}
			}
			frmEvrakKayit.con.Close();
		}

		/// <summary>
		/// The first load uses the designer's date values; setting the two dates afterwards raises
		/// their ValueChanged handlers, which reload the grid for the one-year range.
		/// </summary>
		private void frmEvrakKayit_Load(object sender, EventArgs e)
		{
			this.evrakkayityukle();
			this.dateilktarih.Value = DateTime.Now.AddYears(-1);
			this.datesontarih.Value = DateTime.Now;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			string sorgu;
			// The visible new-record label means insert; otherwise the update query targets
			// evrakid, and both queries take the same parameters.
			if (this.lblYeniKayit.Visible)
			{
				sorgu = StringTable.Get(37798);
			}
			else
			{
				sorgu = StringTable.Get(38232) + this.evrakid;
			}
			using (SQLiteCommand cmd = new SQLiteCommand(frmEvrakKayit.con))
			{
				// Only the exact label set by simpleButton1_Click yields the first type value; any
				// other text in lblEvrakTur yields the second.
				string tur = (this.lblEvrakTur.Text == StringTable.Get(38624)) ? StringTable.Get(2976) : StringTable.Get(28210);
				frmEvrakKayit.con.Open();
				// The finally block closes the connection even when the command throws, and then
				// the message, reload and panel reset below are skipped.
				try
				{
					cmd.CommandText = sorgu;
					cmd.Parameters.AddWithValue(StringTable.Get(8970), anaform.siteid);
					cmd.Parameters.AddWithValue(StringTable.Get(38650), tur);
					cmd.Parameters.AddWithValue(StringTable.Get(38672), this.txtKayitNo.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(38692), this.txtKayitTarih.Value.ToString(StringTable.Get(4336)));
					cmd.Parameters.AddWithValue(StringTable.Get(38718), this.txtKonu.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(9022), this.txtAciklama.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(38732), this.txtBirim.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(38748), this.txtEvrakSayi.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(38772), this.txtAdiSoyadi.Text);
					cmd.Parameters.AddWithValue(StringTable.Get(38796), this.txtEvrakTarih.Value.ToString(StringTable.Get(4336)));
					cmd.ExecuteNonQuery();
				}
				finally
				{
					frmEvrakKayit.con.Close();
				}
			}
			MessageBox.Show(StringTable.Get(10818));
			this.evrakkayityukle();
			this.pnlKutu.Visible = false;
			this.lblYeniKayit.Visible = false;
		}

		/// <summary>
		/// Opens the panel in new-record mode with cleared fields and the same label text as
		/// chkGelenEvrak's caption, which btnKaydet_Click maps to the type value.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			this.pnlKutu.Visible = true;
			this.lblYeniKayit.Visible = true;
			this.lblEvrakTur.Text = StringTable.Get(38624);
			this.txtKayitNo.Text = "";
			this.txtKayitTarih.Value = DateTime.Now;
			this.txtKonu.Text = "";
			this.txtAciklama.Text = "";
			this.txtBirim.Text = "";
			this.txtEvrakSayi.Text = "";
			this.txtAdiSoyadi.Text = "";
			this.txtEvrakTarih.Value = DateTime.Now;
		}

		/// <summary>
		/// Same as simpleButton1_Click but sets the label to chkGidenEvrak's caption, so the record
		/// is saved with the other type value.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			this.pnlKutu.Visible = true;
			this.lblYeniKayit.Visible = true;
			this.lblEvrakTur.Text = StringTable.Get(38822);
			this.txtKayitNo.Text = "";
			this.txtKayitTarih.Value = DateTime.Now;
			this.txtKonu.Text = "";
			this.txtAciklama.Text = "";
			this.txtBirim.Text = "";
			this.txtEvrakSayi.Text = "";
			this.txtAdiSoyadi.Text = "";
			this.txtEvrakTarih.Value = DateTime.Now;
		}

		/// <summary>
		/// Hides the panel and leaves new-record mode without saving; the typed values stay in the
		/// fields.
		/// </summary>
		private void BtnKapat_Click(object sender, EventArgs e)
		{
			this.pnlKutu.Visible = false;
			this.lblYeniKayit.Visible = false;
		}

		/// <summary>
		/// With MultiSelect off, at most one row is selected. The hidden column 0 supplies evrakid,
		/// and the label gets a suffix after the type text, so saving from this mode never matches
		/// the first type label.
		/// </summary>
		private void simpleButton3_Click(object sender, EventArgs e)
		{
			if (this.dgEvrak.SelectedRows.Count > 0)
			{
				this.pnlKutu.Visible = true;
				this.lblYeniKayit.Visible = false;
				this.evrakid = this.dgEvrak.SelectedRows[0].Cells[0].Value.ToString();
				this.lblEvrakTur.Text = this.dgEvrak.SelectedRows[0].Cells[2].Value.ToString() + StringTable.Get(38848);
				this.txtKayitNo.Text = this.dgEvrak.SelectedRows[0].Cells[3].Value.ToString();
				// The cell holds a DateTime, so it is turned to text and parsed back with the
				// current culture.
				this.txtKayitTarih.Value = DateTime.Parse(this.dgEvrak.SelectedRows[0].Cells[4].Value.ToString());
				this.txtKonu.Text = this.dgEvrak.SelectedRows[0].Cells[5].Value.ToString();
				this.txtAciklama.Text = this.dgEvrak.SelectedRows[0].Cells[6].Value.ToString();
				this.txtBirim.Text = this.dgEvrak.SelectedRows[0].Cells[7].Value.ToString();
				this.txtEvrakSayi.Text = this.dgEvrak.SelectedRows[0].Cells[8].Value.ToString();
				this.txtAdiSoyadi.Text = this.dgEvrak.SelectedRows[0].Cells[9].Value.ToString();
				this.txtEvrakTarih.Value = DateTime.Parse(this.dgEvrak.SelectedRows[0].Cells[10].Value.ToString());
			}
		}

		/// <summary>
		/// A double click on any cell, header cells included, acts like the edit button and does
		/// nothing if no row is selected.
		/// </summary>
		private void dgEvrak_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.simpleButton3_Click(null, null);
		}

		private void txtArama_TextChanged(object sender, EventArgs e)
		{
			this.evrakkayityukle();
		}

		/// <summary>
		/// Keeps the end no earlier than the start: with a start of 10 March, moving the end to 5
		/// March resets it to 10 March. That assignment raises this handler again, so the grid
		/// reloads twice.
		/// </summary>
		private void datesontarih_ValueChanged(object sender, EventArgs e)
		{
			if (this.dateilktarih.Value > this.datesontarih.Value)
			{
				this.datesontarih.Value = this.dateilktarih.Value;
			}
			this.evrakkayityukle();
		}

		/// <summary>
		/// Mirrors the end-date rule by pulling the start back to the end when it passes it.
		/// </summary>
		private void dateilktarih_ValueChanged(object sender, EventArgs e)
		{
			if (this.dateilktarih.Value > this.datesontarih.Value)
			{
				this.dateilktarih.Value = this.datesontarih.Value;
			}
			this.evrakkayityukle();
		}

		private void chkHepsi_CheckedChanged(object sender, EventArgs e)
		{
			this.evrakkayityukle();
		}

		private void chkGelenEvrak_CheckedChanged(object sender, EventArgs e)
		{
			this.evrakkayityukle();
		}

		private void chkGidenEvrak_CheckedChanged(object sender, EventArgs e)
		{
			this.evrakkayityukle();
		}

		/// <summary>
		/// The confirmation defaults to No. Each row with its column 1 box ticked is deleted by its
		/// id in its own open and close of the connection. The grid is not changed inside the loop,
		/// so the indexes stay valid until the final reload.
		/// </summary>
		private void simpleButton4_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(StringTable.Get(10842), StringTable.Get(9186), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.Yes)
			{
				int silinen = 0;
				for (int i = 0; i < this.dgEvrak.RowCount; i++)
				{
					if (Convert.ToBoolean(this.dgEvrak.Rows[i].Cells[1].Value))
					{
						using (SQLiteCommand cmd = new SQLiteCommand(frmEvrakKayit.con))
						{
							frmEvrakKayit.con.Open();
							cmd.CommandText = StringTable.Get(38864) + this.dgEvrak.Rows[i].Cells[0].Value;
							cmd.ExecuteNonQuery();
							frmEvrakKayit.con.Close();
						}
						silinen++;
					}
				}
				if (silinen == 0)
				{
					MessageBox.Show(StringTable.Get(10958));
				}
				else
				{
					MessageBox.Show(silinen + StringTable.Get(11036));
				}
				this.evrakkayityukle();
			}
		}

        /// <summary>
        /// Copies every grid row, in display order, into report rows numbered from 1, fills the
        /// report's parameters and shows the preview modally, disposing the viewer once it closes.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            List<evrakkayitbilgi> list = new List<evrakkayitbilgi>();
            list.Clear();
            for (int i = 0; i < this.dgEvrak.RowCount; i++)
            {
                list.Add(new evrakkayitbilgi
                {
                    sira = (i + 1).ToString(),
                    kayitno = this.dgEvrak.Rows[i].Cells[3].Value.ToString(),
                    kayittarih = anaform.tar(this.dgEvrak.Rows[i].Cells[4].Value.ToString()),
                    konu = StringTable.Get(13172) + this.dgEvrak.Rows[i].Cells[2].Value.ToString() + StringTable.Get(13178) + this.dgEvrak.Rows[i].Cells[5].Value.ToString(),
                    aciklama = this.dgEvrak.Rows[i].Cells[6].Value.ToString(),
                    birim = this.dgEvrak.Rows[i].Cells[7].Value.ToString(),
                    adisoyadi = this.dgEvrak.Rows[i].Cells[9].Value.ToString(),
                    evraksayi = this.dgEvrak.Rows[i].Cells[8].Value.ToString(),
                    evraktarih = anaform.tar(this.dgEvrak.Rows[i].Cells[10].Value.ToString())
                });
            }
            xryazdir xryazdir = new xryazdir();
            Rep_EvrakKayitList rep_EvrakKayitList = new Rep_EvrakKayitList();
            // The search part of the report's filter line is added only when search text was
            // entered.
            string aramaMetni = (this.txtArama.Text == "") ? "" : (StringTable.Get(38932) + this.txtArama.Text);
            // Hides every report parameter so the preview shows no parameter panel asking for
            // values.
            foreach (DevExpress.XtraReports.Parameters.Parameter parameter in rep_EvrakKayitList.Parameters)
            {
                parameter.Visible = false;
            }
            rep_EvrakKayitList.Parameters[StringTable.Get(25874)].Value = anaform.raporsatir1;
            rep_EvrakKayitList.Parameters[StringTable.Get(25890)].Value = anaform.raporsatir2;
            rep_EvrakKayitList.Parameters[StringTable.Get(25906)].Value = anaform.raporsatir3;
            // Combines the date range, a separator and the optional search text into one filter
            // description for the report header.
            rep_EvrakKayitList.Parameters[StringTable.Get(28776)].Value = this.dateilktarih.Value.ToString(StringTable.Get(8172)) + StringTable.Get(10428) + this.datesontarih.Value.ToString(StringTable.Get(8172)) + StringTable.Get(38970) + aramaMetni;
            rep_EvrakKayitList.Parameters[StringTable.Get(21734)].Value = DateTime.Now.ToString(StringTable.Get(8172));
            rep_EvrakKayitList.DataSource = list;
            xryazdir.documentViewer1.DocumentSource = rep_EvrakKayitList;
            rep_EvrakKayitList.CreateDocument();
            xryazdir.ShowDialog();
            xryazdir.Dispose();
        }

		/// <summary>
		/// Disposes designer components only on an explicit dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid's column order fixes the cell indexes used throughout: Column1
		/// at index 0 is the hidden id and Column14 at index 1 is the only editable column, the
		/// delete tick box. The edit panel starts hidden and chkHepsi starts checked.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmEvrakKayit));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.BtnKapat = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.txtKonu = new TextBox();
            this.txtAciklama = new TextBox();
            this.txtKayitNo = new TextBox();
            this.txtKayitTarih = new DateTimePicker();
            this.btnYazdir = new SimpleButton();
            this.label3 = new Label();
            this.label10 = new Label();
            this.label2 = new Label();
            this.lblYeniKayit = new Label();
            this.checkBox1 = new CheckBox();
            this.label1 = new Label();
            this.txtArama = new TextBox();
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkGidenEvrak = new RadioButton();
            this.chkGelenEvrak = new RadioButton();
            this.chkHepsi = new RadioButton();
            this.datesontarih = new DateTimePicker();
            this.dateilktarih = new DateTimePicker();
            this.label6 = new Label();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.pnlKutu = new Panel();
            this.panel2 = new Panel();
            this.lblEvrakTur = new Label();
            this.txtEvrakTarih = new DateTimePicker();
            this.txtAdiSoyadi = new TextBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.txtEvrakSayi = new TextBox();
            this.txtBirim = new TextBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.dgEvrak = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewCheckBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.pnlKutu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dgEvrak).BeginInit();
            this.SuspendLayout();
            this.BtnKapat.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.BtnKapat.Image = (Image)componentResourceManager.GetObject(StringTable.Get(11224));
            this.BtnKapat.Location = new System.Drawing.Point(420, 202);
            this.BtnKapat.Name = StringTable.Get(11256);
            this.BtnKapat.Size = new System.Drawing.Size(75, 32);
            this.BtnKapat.TabIndex = 9;
            this.BtnKapat.Text = StringTable.Get(11276);
            this.BtnKapat.Click += new EventHandler(this.BtnKapat_Click);
            this.btnKaydet.Image = (Image)componentResourceManager.GetObject(StringTable.Get(11290));
            this.btnKaydet.Location = new System.Drawing.Point(99, 202);
            this.btnKaydet.Name = StringTable.Get(11324);
            this.btnKaydet.Size = new System.Drawing.Size(75, 32);
            this.btnKaydet.TabIndex = 8;
            this.btnKaydet.Text = StringTable.Get(9584);
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.txtKonu.Location = new System.Drawing.Point(99, 65);
            this.txtKonu.Name = StringTable.Get(39006);
            this.txtKonu.Size = new System.Drawing.Size(396, 20);
            this.txtKonu.TabIndex = 2;
            this.txtAciklama.Location = new System.Drawing.Point(99, 91);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = StringTable.Get(11346);
            this.txtAciklama.Size = new System.Drawing.Size(396, 44);
            this.txtAciklama.TabIndex = 3;
            this.txtKayitNo.Location = new System.Drawing.Point(99, 39);
            this.txtKayitNo.Name = StringTable.Get(39024);
            this.txtKayitNo.Size = new System.Drawing.Size(149, 20);
            this.txtKayitNo.TabIndex = 0;
            this.txtKayitTarih.Format = DateTimePickerFormat.Short;
            this.txtKayitTarih.Location = new System.Drawing.Point(346, 39);
            this.txtKayitTarih.Name = StringTable.Get(32544);
            this.txtKayitTarih.Size = new System.Drawing.Size(149, 20);
            this.txtKayitTarih.TabIndex = 1;
            this.btnYazdir.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnYazdir.Image = (Image)componentResourceManager.GetObject(StringTable.Get(39048));
            this.btnYazdir.ImageLocation = ImageLocation.MiddleCenter;
            this.btnYazdir.Location = new System.Drawing.Point(818, 23);
            this.btnYazdir.Name = StringTable.Get(29230);
            this.btnYazdir.Size = new System.Drawing.Size(70, 55);
            this.btnYazdir.TabIndex = 3;
            this.btnYazdir.Text = StringTable.Get(29252);
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 68);
            this.label3.Name = StringTable.Get(26524);
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = StringTable.Get(39082);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 94);
            this.label10.Name = StringTable.Get(32622);
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = StringTable.Get(11392);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 42);
            this.label2.Name = StringTable.Get(7538);
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = StringTable.Get(39098);
            this.lblYeniKayit.AutoSize = true;
            this.lblYeniKayit.Font = new Font(StringTable.Get(9730), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblYeniKayit.ForeColor = System.Drawing.Color.Red;
            this.lblYeniKayit.Location = new System.Drawing.Point(93, 16);
            this.lblYeniKayit.Name = StringTable.Get(11416);
            this.lblYeniKayit.Size = new System.Drawing.Size(76, 13);
            this.lblYeniKayit.TabIndex = 0;
            this.lblYeniKayit.Text = StringTable.Get(11444);
            this.lblYeniKayit.Visible = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.White;
            this.checkBox1.Font = new Font(StringTable.Get(9682), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.checkBox1.Location = new System.Drawing.Point(6, 92);
            this.checkBox1.Name = StringTable.Get(9698);
            this.checkBox1.Size = new System.Drawing.Size(43, 15);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = StringTable.Get(9720);
            this.checkBox1.UseVisualStyleBackColor = false;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 42);
            this.label1.Name = StringTable.Get(7472);
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.Get(32742);
            this.txtArama.Location = new System.Drawing.Point(3, 26);
            this.txtArama.Name = StringTable.Get(29346);
            this.txtArama.Size = new System.Drawing.Size(100, 21);
            this.txtArama.TabIndex = 0;
            this.txtArama.TextChanged += new EventHandler(this.txtArama_TextChanged);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtArama);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(604, 21);
            this.panel1.Name = StringTable.Get(26590);
            this.panel1.Size = new System.Drawing.Size(108, 55);
            this.panel1.TabIndex = 11;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 5);
            this.label5.Name = StringTable.Get(26674);
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = StringTable.Get(29366);
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.chkGidenEvrak);
            this.groupControl1.Controls.Add(this.chkGelenEvrak);
            this.groupControl1.Controls.Add(this.chkHepsi);
            this.groupControl1.Controls.Add(this.datesontarih);
            this.groupControl1.Controls.Add(this.dateilktarih);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = StringTable.Get(7572);
            this.groupControl1.Size = new System.Drawing.Size(900, 86);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = StringTable.Get(39122);
            this.chkGidenEvrak.AutoSize = true;
            this.chkGidenEvrak.Location = new System.Drawing.Point(497, 25);
            this.chkGidenEvrak.Name = StringTable.Get(39158);
            this.chkGidenEvrak.Size = new System.Drawing.Size(91, 17);
            this.chkGidenEvrak.TabIndex = 15;
            this.chkGidenEvrak.Text = StringTable.Get(38822);
            this.chkGidenEvrak.UseVisualStyleBackColor = true;
            this.chkGidenEvrak.CheckedChanged += new EventHandler(this.chkGidenEvrak_CheckedChanged);
            this.chkGelenEvrak.AutoSize = true;
            this.chkGelenEvrak.Location = new System.Drawing.Point(390, 25);
            this.chkGelenEvrak.Name = StringTable.Get(39188);
            this.chkGelenEvrak.Size = new System.Drawing.Size(91, 17);
            this.chkGelenEvrak.TabIndex = 15;
            this.chkGelenEvrak.Text = StringTable.Get(38624);
            this.chkGelenEvrak.UseVisualStyleBackColor = true;
            this.chkGelenEvrak.CheckedChanged += new EventHandler(this.chkGelenEvrak_CheckedChanged);
            this.chkHepsi.AutoSize = true;
            this.chkHepsi.Checked = true;
            this.chkHepsi.Location = new System.Drawing.Point(320, 25);
            this.chkHepsi.Name = StringTable.Get(29010);
            this.chkHepsi.Size = new System.Drawing.Size(54, 17);
            this.chkHepsi.TabIndex = 15;
            this.chkHepsi.TabStop = true;
            this.chkHepsi.Text = StringTable.Get(29030);
            this.chkHepsi.UseVisualStyleBackColor = true;
            this.chkHepsi.CheckedChanged += new EventHandler(this.chkHepsi_CheckedChanged);
            this.datesontarih.Format = DateTimePickerFormat.Short;
            this.datesontarih.Location = new System.Drawing.Point(490, 55);
            this.datesontarih.Name = StringTable.Get(39218);
            this.datesontarih.Size = new System.Drawing.Size(98, 21);
            this.datesontarih.TabIndex = 14;
            this.datesontarih.ValueChanged += new EventHandler(this.datesontarih_ValueChanged);
            this.dateilktarih.Format = DateTimePickerFormat.Short;
            this.dateilktarih.Location = new System.Drawing.Point(386, 55);
            this.dateilktarih.Name = StringTable.Get(39246);
            this.dateilktarih.Size = new System.Drawing.Size(98, 21);
            this.dateilktarih.TabIndex = 13;
            this.dateilktarih.ValueChanged += new EventHandler(this.dateilktarih_ValueChanged);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(316, 59);
            this.label6.Name = StringTable.Get(36524);
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = StringTable.Get(39274);
            this.simpleButton4.Image = (Image)componentResourceManager.GetObject(StringTable.Get(9512));
            this.simpleButton4.ImageLocation = ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new System.Drawing.Point(234, 23);
            this.simpleButton4.Name = StringTable.Get(9554);
            this.simpleButton4.Size = new System.Drawing.Size(70, 55);
            this.simpleButton4.TabIndex = 2;
            this.simpleButton4.Text = StringTable.Get(9672);
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.simpleButton3.Image = (Image)componentResourceManager.GetObject(StringTable.Get(9600));
            this.simpleButton3.ImageLocation = ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(158, 23);
            this.simpleButton3.Name = StringTable.Get(9642);
            this.simpleButton3.Size = new System.Drawing.Size(70, 55);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = StringTable.Get(11150);
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton2.Image = (Image)componentResourceManager.GetObject(StringTable.Get(39308));
            this.simpleButton2.ImageLocation = ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(82, 23);
            this.simpleButton2.Name = StringTable.Get(29112);
            this.simpleButton2.Size = new System.Drawing.Size(70, 55);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = StringTable.Get(39350);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton1.Image = (Image)componentResourceManager.GetObject(StringTable.Get(9414));
            this.simpleButton1.ImageLocation = ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(6, 23);
            this.simpleButton1.Name = StringTable.Get(9456);
            this.simpleButton1.Size = new System.Drawing.Size(70, 55);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = StringTable.Get(39374);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.pnlKutu.Anchor = AnchorStyles.Top;
            this.pnlKutu.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlKutu.Controls.Add(this.panel2);
            this.pnlKutu.Location = new System.Drawing.Point(194, 137);
            this.pnlKutu.Name = StringTable.Get(11190);
            this.pnlKutu.Size = new System.Drawing.Size(533, 262);
            this.pnlKutu.TabIndex = 22;
            this.pnlKutu.Visible = false;
            this.panel2.BackColor = System.Drawing.Color.Linen;
            this.panel2.Controls.Add(this.lblEvrakTur);
            this.panel2.Controls.Add(this.txtEvrakTarih);
            this.panel2.Controls.Add(this.txtAdiSoyadi);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.BtnKapat);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Controls.Add(this.txtEvrakSayi);
            this.panel2.Controls.Add(this.txtBirim);
            this.panel2.Controls.Add(this.txtKonu);
            this.panel2.Controls.Add(this.txtAciklama);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtKayitNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtKayitTarih);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblYeniKayit);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = StringTable.Get(11208);
            this.panel2.Size = new System.Drawing.Size(527, 253);
            this.panel2.TabIndex = 0;
            this.lblEvrakTur.Font = new Font(StringTable.Get(9730), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblEvrakTur.Location = new System.Drawing.Point(312, 16);
            this.lblEvrakTur.Name = StringTable.Get(39398);
            this.lblEvrakTur.Size = new System.Drawing.Size(183, 23);
            this.lblEvrakTur.TabIndex = 12;
            this.lblEvrakTur.Text = StringTable.Get(38624);
            this.lblEvrakTur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtEvrakTarih.Format = DateTimePickerFormat.Short;
            this.txtEvrakTarih.Location = new System.Drawing.Point(346, 167);
            this.txtEvrakTarih.Name = StringTable.Get(39424);
            this.txtEvrakTarih.Size = new System.Drawing.Size(149, 20);
            this.txtEvrakTarih.TabIndex = 7;
            this.txtAdiSoyadi.Location = new System.Drawing.Point(99, 167);
            this.txtAdiSoyadi.Name = StringTable.Get(39454);
            this.txtAdiSoyadi.Size = new System.Drawing.Size(149, 20);
            this.txtAdiSoyadi.TabIndex = 5;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(2, 170);
            this.label11.Name = StringTable.Get(29298);
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = StringTable.Get(39482);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(281, 144);
            this.label9.Name = StringTable.Get(26462);
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = StringTable.Get(39524);
            this.txtEvrakSayi.Location = new System.Drawing.Point(346, 141);
            this.txtEvrakSayi.Name = StringTable.Get(39552);
            this.txtEvrakSayi.Size = new System.Drawing.Size(149, 20);
            this.txtEvrakSayi.TabIndex = 6;
            this.txtBirim.Location = new System.Drawing.Point(99, 141);
            this.txtBirim.Name = StringTable.Get(39580);
            this.txtBirim.Size = new System.Drawing.Size(149, 20);
            this.txtBirim.TabIndex = 4;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 170);
            this.label7.Name = StringTable.Get(39600);
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = StringTable.Get(39616);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 144);
            this.label4.Name = StringTable.Get(30470);
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = StringTable.Get(39650);
            this.dgEvrak.AllowUserToAddRows = false;
            this.dgEvrak.AllowUserToDeleteRows = false;
            this.dgEvrak.AllowUserToResizeColumns = false;
            this.dgEvrak.AllowUserToResizeRows = false;
            this.dgEvrak.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new Font(StringTable.Get(9730), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgEvrak.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgEvrak.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEvrak.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column1,
				this.Column14,
				this.Column10,
				this.Column4,
				this.Column3,
				this.Column6,
				this.Column8,
				this.Column9,
				this.Column5,
				this.Column2,
				this.Column7
            });
            this.dgEvrak.Dock = DockStyle.Fill;
            this.dgEvrak.Location = new System.Drawing.Point(0, 86);
            this.dgEvrak.MultiSelect = false;
            this.dgEvrak.Name = StringTable.Get(39668);
            this.dgEvrak.RowHeadersVisible = false;
            this.dgEvrak.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgEvrak.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgEvrak.Size = new System.Drawing.Size(900, 381);
            this.dgEvrak.TabIndex = 24;
            this.dgEvrak.CellDoubleClick += new DataGridViewCellEventHandler(this.dgEvrak_CellDoubleClick);
            this.Column1.HeaderText = StringTable.Get(9798);
            this.Column1.Name = StringTable.Get(9824);
            this.Column1.Visible = false;
            this.Column14.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column14.HeaderText = StringTable.Get(9720);
            this.Column14.Name = StringTable.Get(32822);
            this.Column14.Width = 60;
            this.Column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column10.HeaderText = StringTable.Get(29676);
            this.Column10.Name = StringTable.Get(39686);
            this.Column10.ReadOnly = true;
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column4.HeaderText = StringTable.Get(32842);
            this.Column4.Name = StringTable.Get(9944);
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = StringTable.Get(11120);
            this.Column3.Name = StringTable.Get(9976);
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            this.Column6.HeaderText = StringTable.Get(39706);
            this.Column6.Name = StringTable.Get(9904);
            this.Column6.ReadOnly = true;
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column8.HeaderText = StringTable.Get(9884);
            this.Column8.Name = StringTable.Get(29698);
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            this.Column8.Width = 50;
            this.Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new Padding(0, 0, 10, 0);
            this.Column9.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column9.HeaderText = StringTable.Get(39718);
            this.Column9.Name = StringTable.Get(32920);
            this.Column9.ReadOnly = true;
            this.Column9.Width = 110;
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column5.HeaderText = StringTable.Get(39732);
            this.Column5.Name = StringTable.Get(9806);
            this.Column5.ReadOnly = true;
            this.Column5.Width = 120;
            this.Column2.HeaderText = StringTable.Get(39754);
            this.Column2.Name = StringTable.Get(9866);
            this.Column2.Visible = false;
            this.Column7.HeaderText = StringTable.Get(39788);
            this.Column7.Name = StringTable.Get(29658);
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(900, 467);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.pnlKutu);
            base.Controls.Add(this.dgEvrak);
            base.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject(StringTable.Get(7954));
            this.Name = StringTable.Get(39814);
            this.Text = StringTable.Get(19376);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmEvrakKayit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.pnlKutu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.dgEvrak).EndInit();
            this.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// One report row per grid row, with every value already formatted as text for
        /// Rep_EvrakKayitList.
        /// </summary>
        public class evrakkayitbilgi
        {
            public string sira { get; set; }

            public string kayitno { get; set; }

            public string kayittarih { get; set; }

            public string konu { get; set; }

            public string aciklama { get; set; }

            public string birim { get; set; }

            public string adisoyadi { get; set; }

            public string evraksayi { get; set; }

            public string evraktarih { get; set; }
        }
    }
}
