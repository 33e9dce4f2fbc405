/*
 * Shows one cash entry in a dialog for creating, editing, deleting and printing it, backed by
 * SQLite. On load, kasalist.butondurum picks one of three modes. Two of them start a blank entry,
 * and the third reads the row named by kasalist.secilikasadetay into the controls. Saving,
 * deleting and printing read the controls back, and saving and deleting then call ilgilikasayukle
 * on the open kasalist form to reload its list. Shared state lives in static members of kasalist
 * and anaform, and the static con connection is opened and closed around each database step.
 */
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using YONETICIv02.Models;
using YONETICIv02.Properties;

namespace YONETICIv02
{
	public class kasadetay : Form
	{
		/// <summary>
		/// One row for the receipt report: every field is a preformatted string, so the report
		/// prints the values exactly as they are built here.
		/// </summary>
		public class kasamakbuz
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _tarih;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _aciklama;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _tutar;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _kasamakbuzno;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _durum;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _kasatur;

			public string tarih
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._tarih;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._tarih = value;
				}
			}

			public string aciklama
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._aciklama;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._aciklama = value;
				}
			}

			public string tutar
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._tutar;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._tutar = value;
				}
			}

			public string kasamakbuzno
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._kasamakbuzno;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._kasamakbuzno = value;
				}
			}

			public string durum
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._durum;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._durum = value;
				}
			}

			public string kasatur
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._kasatur;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._kasatur = value;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public kasamakbuz()
			{
				RuntimeGuard.Initialize();
			}
		}

		/// <summary>
		/// Set from anaform.con in the static constructor, so all instances share one connection
		/// object. Handlers open it before use and close it afterwards, so it must be closed
		/// whenever a handler starts.
		/// </summary>
		public static SQLiteConnection con;

		private IContainer components;

		private Panel panel1;

		private Label lblKisiBaslik;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private DevExpress.XtraEditors.SimpleButton BtnKapat;

		private DevExpress.XtraEditors.SimpleButton btnSil;

		private DevExpress.XtraEditors.SimpleButton btnKaydet;

		private DevExpress.XtraEditors.TextEdit txtTutar;

		private Label label3;

		private TextBox txtAciklama;

		private ComboBox cbTur;

		private Label label4;

		private DateTimePicker dateTarih;

		private Label label5;

		private TextBox txtDurum;

		private DevExpress.XtraEditors.SimpleButton btnMakbuz;

		private TextBox txtKasaMakbuzNo;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public kasadetay()
		{
			RuntimeGuard.Initialize();
			components = null;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnKapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void kasadetay_Load(object sender, EventArgs e)
		{
			// The first two modes start a blank entry. Delete and print stay hidden because there
			// is no stored row yet, the status text comes from a fixed index of anaform.durum, and
			// the type list is filled from one array with its first item selected.
			if (kasalist.butondurum == StringTable.Get(62624))
			{
				btnSil.Visible = false;
				btnMakbuz.Visible = false;
				lblKisiBaslik.Text = StringTable.Get(62646);
				txtDurum.Text = anaform.durum[0];
				cbTur.Items.AddRange(anaform.gelirtur);
				cbTur.SelectedIndex = 0;
			}
			else if (kasalist.butondurum == StringTable.Get(62670))
			{
				btnSil.Visible = false;
				btnMakbuz.Visible = false;
				lblKisiBaslik.Text = StringTable.Get(62692);
				txtDurum.Text = anaform.durum[1];
				cbTur.Items.AddRange(anaform.gidertur);
				cbTur.SelectedIndex = 0;
			}
			else
			{
				// Edit mode: the command runs on anaform.con while con is the one opened here.
				// Both refer to the same object as long as anaform.con hasn't been reassigned
				// since the static constructor ran.
				con.Open();
				SQLiteCommand cmd = new SQLiteCommand(StringTable.Get(62716) + kasalist.secilikasadetay, anaform.con);
				using (SQLiteDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						// Column 0 is both the kind flag compared here and an index into
						// anaform.durum, so it must parse as an integer inside that array.
						if (dr[0].ToString() == StringTable.Get(2976))
						{
							cbTur.Items.AddRange(anaform.gelirtur);
						}
						else
						{
							cbTur.Items.AddRange(anaform.gidertur);
						}
						txtDurum.Text = anaform.durum[int.Parse(dr[0].ToString())];
						// The stored type is appended after the full list and selected as the last
						// item, so it shows even if the list no longer has it. For example, with
						// five list entries the count becomes 6 and SelectedIndex is 5. A value
						// already in the list then appears twice.
						cbTur.Items.Add(dr[1].ToString());
						cbTur.SelectedIndex = -1 + cbTur.Items.Count;
						// DateTime.Parse uses the current culture, so the stored date text must be
						// in a form that culture accepts.
						dateTarih.Value = DateTime.Parse(dr[2].ToString());
						txtAciklama.Text = dr[3].ToString();
						txtTutar.Text = dr[4].ToString();
						txtKasaMakbuzNo.Text = dr[5].ToString();
						lblKisiBaslik.Text = anaform.durum[int.Parse(dr[0].ToString())] + StringTable.Get(62892);
					}
				}
				// con is closed only after the using block has disposed the reader.
				con.Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnKaydet_Click(object sender, EventArgs e)
		{
			// double.Parse throws on text it can't read. Zero and negative amounts get a message
			// instead of being saved.
			if (double.Parse(txtTutar.Text) > 0.0)
			{
				// The default query and kind value serve the first mode. The second mode changes
				// only the kind, and edit mode swaps in a query ending in the selected entry id
				// while keeping the default kind.
				string sorgu = StringTable.Get(62912);
				string gelirgider = StringTable.Get(2976);
				if (kasalist.butondurum == StringTable.Get(62624))
				{
					gelirgider = StringTable.Get(2976);
				}
				else if (kasalist.butondurum == StringTable.Get(62670))
				{
					gelirgider = StringTable.Get(28210);
				}
				else
				{
					sorgu = StringTable.Get(63262) + kasalist.secilikasadetay;
				}
				con.Open();
				try
				{
					using (SQLiteCommand cmd = new SQLiteCommand(con))
					{
						cmd.CommandText = sorgu;
						// All eight parameters are bound in every mode, whichever query was
						// chosen.
						cmd.Parameters.AddWithValue(StringTable.Get(8970), anaform.siteid);
						cmd.Parameters.AddWithValue(StringTable.Get(14696), kasalist.secilikasa);
						cmd.Parameters.AddWithValue(StringTable.Get(14714), gelirgider);
						cmd.Parameters.AddWithValue(StringTable.Get(3080), cbTur.Text);
						cmd.Parameters.AddWithValue(StringTable.Get(10802), dateTarih.Value.ToString(StringTable.Get(4336)));
						cmd.Parameters.AddWithValue(StringTable.Get(9022), txtAciklama.Text);
						// The amount text gets a string-table substitution before it is stored, so
						// the stored text can differ from what the box shows.
						cmd.Parameters.AddWithValue(StringTable.Get(9006), txtTutar.Text.Replace(StringTable.Get(11706), StringTable.Get(11700)));
						cmd.Parameters.AddWithValue(StringTable.Get(14740), anaform.kasamakbuzno);
						cmd.ExecuteNonQuery();
					}
					// An edit keeps its receipt number: only a new entry advances the counter.
					if (kasalist.butondurum != "")
					{
						using (SQLiteCommand cmdmakbuzno = new SQLiteCommand(con))
						{
							cmdmakbuzno.CommandText = StringTable.Get(14822) + anaform.siteid;
							cmdmakbuzno.ExecuteNonQuery();
						}
						// The counter is kept as a string and parsed to int to add one, so it must
						// hold an integer; for example "41" becomes "42".
						anaform.kasamakbuzno = (int.Parse(anaform.kasamakbuzno) + 1).ToString();
					}
				}
				finally
				{
					// Closing in finally keeps con closed if a command throws, so the next handler
					// can open it again. In that case the success message and the list refresh are
					// skipped.
					con.Close();
				}
				MessageBox.Show(StringTable.Get(10818));
				// The list form is found by name among the open forms and cast, so it must be open
				// for the refresh to work.
				kasalist kasalistesi = (kasalist)Application.OpenForms[StringTable.Get(63510)];
				kasalistesi.ilgilikasayukle();
				// New entries close the dialog after saving; in edit mode it stays open on the
				// saved values.
				if (kasalist.butondurum != "")
				{
					Close();
				}
			}
			else
			{
				MessageBox.Show(StringTable.Get(63530));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSil_Click(object sender, EventArgs e)
		{
			// Button2 is the default, so pressing Enter declines. Any answer but Yes leaves
			// everything untouched.
			DialogResult dialogResult = MessageBox.Show(StringTable.Get(10842), StringTable.Get(9186), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dialogResult != DialogResult.Yes)
			{
				return;
			}
			// This lookup uses its own connection from anaform.constring. That connection is
			// disposed before the shared con is opened for the delete below.
			using (SQLiteConnection baglanti = new SQLiteConnection(anaform.constring))
			{
				baglanti.Open();
				using (SQLiteCommand cmd = new SQLiteCommand(StringTable.Get(63610) + kasalist.secilikasadetay, baglanti))
				{
					using (SQLiteDataReader dr = cmd.ExecuteReader())
					{
						dr.Read();
						// A positive value in column 0 runs a second statement built from this
						// row's columns before the delete; zero or less skips it.
						if (int.Parse(dr[0].ToString()) > 0)
						{
							using (SQLiteCommand cmd2 = new SQLiteCommand(baglanti))
							{
								// Takes the text between the first '(' and the next ')', so "Name
								// (12)" yields "12". Column 2 must contain a '(' or the index
								// throws.
								string parantezici = dr[2].ToString().Split('(')[1];
								parantezici = parantezici.Split(')')[0];
								// The date is parsed and rewritten with the same table format
								// btnKaydet_Click uses when saving dates.
								cmd2.CommandText = StringTable.Get(63760) + anaform.siteid + StringTable.Get(63916) + dr[0].ToString() + StringTable.Get(63916) + dr[1].ToString() + StringTable.Get(63916) + parantezici + StringTable.Get(63916) + DateTime.Parse(dr[3].ToString()).ToString(StringTable.Get(4336)) + StringTable.Get(63916) + dr[4].ToString() + StringTable.Get(63926);
								cmd2.ExecuteNonQuery();
								MessageBox.Show(StringTable.Get(63934));
							}
						}
					}
				}
			}
			// The entry itself is deleted on the shared con, after the lookup connection has been
			// disposed.
			using (SQLiteCommand cmdsil = new SQLiteCommand(con))
			{
				con.Open();
				cmdsil.CommandText = StringTable.Get(64102) + kasalist.secilikasadetay;
				cmdsil.ExecuteNonQuery();
				con.Close();
			}
			MessageBox.Show(StringTable.Get(24556));
			kasalist kasalistesi = (kasalist)Application.OpenForms[StringTable.Get(63510)];
			kasalistesi.ilgilikasayukle();
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void simpleButton7_Click(object sender, EventArgs e)
		{
			// Two identical rows give the report two records built from the same field values.
			List<kasamakbuz> list = new List<kasamakbuz>();
			list.Clear();
			// tutar joins the results of anaform.para and anaform.yaziyaCevir for the same amount
			// text, with table strings between and after them.
			list.Add(new kasamakbuz
			{
				aciklama = txtAciklama.Text,
				durum = txtDurum.Text + StringTable.Get(64172),
				kasamakbuzno = txtKasaMakbuzNo.Text,
				kasatur = cbTur.Text,
				tarih = dateTarih.Value.ToString(StringTable.Get(8172)),
				tutar = anaform.para(txtTutar.Text) + StringTable.Get(64192) + anaform.yaziyaCevir(txtTutar.Text) + StringTable.Get(8710)
			});
			list.Add(new kasamakbuz
			{
				aciklama = txtAciklama.Text,
				durum = txtDurum.Text + StringTable.Get(64172),
				kasamakbuzno = txtKasaMakbuzNo.Text,
				kasatur = cbTur.Text,
				tarih = dateTarih.Value.ToString(StringTable.Get(8172)),
				tutar = anaform.para(txtTutar.Text) + StringTable.Get(64192) + anaform.yaziyaCevir(txtTutar.Text) + StringTable.Get(8710)
			});
			xryazdir xryazdir = new xryazdir();
			Rep_KasaMakbuz rep_KasaMakbuz = new Rep_KasaMakbuz();
			// Hiding every parameter stops the viewer from prompting for values. The three it
			// needs are filled from anaform right after.
			foreach (Parameter parameter in rep_KasaMakbuz.Parameters)
			{
				parameter.Visible = false;
			}
			rep_KasaMakbuz.Parameters[StringTable.Get(25874)].Value = anaform.raporsatir1;
			rep_KasaMakbuz.Parameters[StringTable.Get(25890)].Value = anaform.raporsatir2;
			rep_KasaMakbuz.Parameters[StringTable.Get(25906)].Value = anaform.raporsatir3;
			rep_KasaMakbuz.DataSource = list;
			xryazdir.documentViewer1.DocumentSource = rep_KasaMakbuz;
			// The document is built before the dialog opens so the viewer has pages to show. The
			// viewer form is disposed once its modal dialog closes.
			rep_KasaMakbuz.CreateDocument();
			xryazdir.ShowDialog();
			xryazdir.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e)
		{
			con.Open();
			using (SQLiteCommand cmd = new SQLiteCommand(con))
			{
				double veritabaniversion = 0.0;
				try
				{
					SQLiteCommand cmdversiyon = new SQLiteCommand(StringTable.Get(224), anaform.con);
					SQLiteDataReader ogren = cmdversiyon.ExecuteReader();
					ogren.Read();
					veritabaniversion = double.Parse(ogren[0].ToString());
				}
				catch (Exception)
				{
					cmd.CommandText = StringTable.Get(280);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(64198);
					cmd.ExecuteNonQuery();
					veritabaniversion = 2.186;
				}
				if (veritabaniversion < 2.187)
				{
					cmd.CommandText = StringTable.Get(494);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(582);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(678);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(770);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(862);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(64292);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(1100);
					cmd.ExecuteNonQuery();
					cmd.CommandText = StringTable.Get(1196);
					cmd.ExecuteNonQuery();
					SQLiteCommand cmdsiparis = new SQLiteCommand(StringTable.Get(2890), con);
					using (SQLiteDataReader oku = cmdsiparis.ExecuteReader())
					{
						while (oku.Read())
						{
							int tur = short.Parse(oku[1].ToString());
							string aciklama = (!(oku[2].ToString() == StringTable.Get(2976))) ? anaform.tempgidertur[tur] : anaform.tempgelirtur[tur];
							using (SQLiteCommand cmd2 = new SQLiteCommand(con))
							{
								cmd2.CommandText = StringTable.Get(2982) + oku[0];
								cmd2.Parameters.AddWithValue(StringTable.Get(3080), aciklama);
								cmd2.ExecuteNonQuery();
							}
						}
					}
					cmd.CommandText = StringTable.Get(3098);
					cmd.ExecuteNonQuery();
					MessageBox.Show(StringTable.Get(5970));
				}
			}
			con.Close();
			MessageBox.Show(StringTable.Get(64394));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout: a header panel, the entry fields and a bottom button bar, with
		/// layout suspended while controls are added and resumed at the end. The amount box uses a
		/// numeric mask. The receipt number box is hidden and only carries the value printed on the
		/// receipt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(kasadetay));
			panel1 = new Panel();
			lblKisiBaslik = new Label();
			label2 = new Label();
			label1 = new Label();
			panel2 = new Panel();
			btnMakbuz = new DevExpress.XtraEditors.SimpleButton();
			BtnKapat = new DevExpress.XtraEditors.SimpleButton();
			btnSil = new DevExpress.XtraEditors.SimpleButton();
			btnKaydet = new DevExpress.XtraEditors.SimpleButton();
			txtTutar = new DevExpress.XtraEditors.TextEdit();
			label3 = new Label();
			txtAciklama = new TextBox();
			cbTur = new ComboBox();
			label4 = new Label();
			dateTarih = new DateTimePicker();
			label5 = new Label();
			txtDurum = new TextBox();
			txtKasaMakbuzNo = new TextBox();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)txtTutar.Properties).BeginInit();
			SuspendLayout();
			panel1.Controls.Add(lblKisiBaslik);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = StringTable.Get(26590);
			panel1.Size = new Size(403, 42);
			panel1.TabIndex = 44;
			lblKisiBaslik.Font = new Font(StringTable.Get(9730), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
			lblKisiBaslik.Location = new System.Drawing.Point(10, 7);
			lblKisiBaslik.Name = StringTable.Get(26606);
			lblKisiBaslik.Size = new Size(412, 23);
			lblKisiBaslik.TabIndex = 0;
			lblKisiBaslik.Text = StringTable.Get(26636);
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(32, 53);
			label2.Name = StringTable.Get(7538);
			label2.Size = new Size(44, 13);
			label2.TabIndex = 40;
			label2.Text = StringTable.Get(64424);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(38, 201);
			label1.Name = StringTable.Get(7472);
			label1.Size = new Size(38, 13);
			label1.TabIndex = 41;
			label1.Text = StringTable.Get(26506);
			panel2.Controls.Add(btnMakbuz);
			panel2.Controls.Add(BtnKapat);
			panel2.Controls.Add(btnSil);
			panel2.Controls.Add(btnKaydet);
			panel2.Dock = DockStyle.Bottom;
			panel2.Location = new System.Drawing.Point(0, 247);
			panel2.Name = StringTable.Get(11208);
			panel2.Size = new Size(403, 42);
			panel2.TabIndex = 39;
			btnMakbuz.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(64442));
			btnMakbuz.Location = new System.Drawing.Point(179, 4);
			btnMakbuz.Name = StringTable.Get(64502);
			btnMakbuz.Size = new Size(75, 32);
			btnMakbuz.TabIndex = 3;
			btnMakbuz.Text = StringTable.Get(64524);
			btnMakbuz.Click += simpleButton7_Click;
			BtnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnKapat.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(26010));
			BtnKapat.Location = new System.Drawing.Point(313, 4);
			BtnKapat.Name = StringTable.Get(11256);
			BtnKapat.Size = new Size(75, 32);
			BtnKapat.TabIndex = 2;
			BtnKapat.Text = StringTable.Get(11276);
			BtnKapat.Click += BtnKapat_Click;
			btnSil.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(26068));
			btnSil.Location = new System.Drawing.Point(90, 4);
			btnSil.Name = StringTable.Get(26122);
			btnSil.Size = new Size(86, 32);
			btnSil.TabIndex = 1;
			btnSil.Text = StringTable.Get(64540);
			btnSil.Click += btnSil_Click;
			btnKaydet.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.Get(26138));
			btnKaydet.Location = new System.Drawing.Point(12, 4);
			btnKaydet.Name = StringTable.Get(11324);
			btnKaydet.Size = new Size(75, 32);
			btnKaydet.TabIndex = 0;
			btnKaydet.Text = StringTable.Get(9584);
			btnKaydet.Click += btnKaydet_Click;
			txtTutar.EditValue = StringTable.Get(2976);
			txtTutar.Location = new System.Drawing.Point(78, 197);
			txtTutar.Name = StringTable.Get(26562);
			txtTutar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			txtTutar.Properties.Mask.EditMask = StringTable.Get(26582);
			txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTutar.Size = new Size(307, 20);
			txtTutar.TabIndex = 4;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(20, 131);
			label3.Name = StringTable.Get(26524);
			label3.Size = new Size(56, 13);
			label3.TabIndex = 40;
			label3.Text = StringTable.Get(11392);
			txtAciklama.Location = new System.Drawing.Point(78, 127);
			txtAciklama.Multiline = true;
			txtAciklama.Name = StringTable.Get(11346);
			txtAciklama.Size = new Size(307, 65);
			txtAciklama.TabIndex = 3;
			cbTur.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTur.FormattingEnabled = true;
			cbTur.Location = new System.Drawing.Point(78, 76);
			cbTur.Name = StringTable.Get(26660);
			cbTur.Size = new Size(307, 21);
			cbTur.TabIndex = 1;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(39, 105);
			label4.Name = StringTable.Get(30470);
			label4.Size = new Size(37, 13);
			label4.TabIndex = 40;
			label4.Text = StringTable.Get(11468);
			dateTarih.Location = new System.Drawing.Point(78, 102);
			dateTarih.Name = StringTable.Get(11070);
			dateTarih.Size = new Size(307, 20);
			dateTarih.TabIndex = 2;
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(47, 80);
			label5.Name = StringTable.Get(26674);
			label5.Size = new Size(29, 13);
			label5.TabIndex = 40;
			label5.Text = StringTable.Get(26690);
			txtDurum.Location = new System.Drawing.Point(78, 50);
			txtDurum.Name = StringTable.Get(50300);
			txtDurum.ReadOnly = true;
			txtDurum.Size = new Size(307, 20);
			txtDurum.TabIndex = 0;
			txtKasaMakbuzNo.Location = new System.Drawing.Point(78, 221);
			txtKasaMakbuzNo.Name = StringTable.Get(64566);
			txtKasaMakbuzNo.Size = new Size(100, 20);
			txtKasaMakbuzNo.TabIndex = 45;
			txtKasaMakbuzNo.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(403, 289);
			base.Controls.Add(txtKasaMakbuzNo);
			base.Controls.Add(txtDurum);
			base.Controls.Add(dateTarih);
			base.Controls.Add(cbTur);
			base.Controls.Add(panel1);
			base.Controls.Add(txtAciklama);
			base.Controls.Add(label3);
			base.Controls.Add(label5);
			base.Controls.Add(label4);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(panel2);
			base.Controls.Add(txtTutar);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = StringTable.Get(64600);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.Get(64622);
			base.Load += kasadetay_Load;
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((ISupportInitialize)txtTutar.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Runs once before kasadetay is first used, so con keeps whatever anaform.con holds at
		/// that moment and later reassignments of anaform.con don't reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static kasadetay()
		{
			RuntimeGuard.Initialize();
			con = anaform.con;
		}
	}
}
