/*
 * Hosts the main MDI window and a set of static helpers that the rest of the program calls for
 * money and date formatting, spelling amounts out in Turkish words, and loading the chosen site's
 * settings into static fields. Other helpers compute late-payment interest, spend stored advances
 * against open debts, settle a single debt and write cash-ledger rows. Every database helper opens
 * and closes the one shared static connection itself, so one helper must not be called while
 * another holds it open. Receipt counters are cached as strings in static fields and written back
 * to the siteler row after each use. The Load handler runs tanimlamayukle first, so the other
 * helpers see the loaded settings.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using YONETICIv02.Properties;

namespace YONETICIv02
{
    public class anaform : Form
    {
		public anaform()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The selected site's id. Every query in this class filters on it, so it must be set
		/// before the form loads.
		/// </summary>
		public static int siteid;

		/// <summary>The exe's folder, which holds the template database db.db.</summary>
		public static string exedizini = System.IO.Path.GetDirectoryName(typeof(anaform).Assembly.Location) + System.IO.Path.DirectorySeparatorChar;

		/// <summary>The live database's folder (Data/ under the working directory), made if missing.</summary>
		public static string anadizin = System.IO.Directory.CreateDirectory("Data").FullName + System.IO.Path.DirectorySeparatorChar;

		/// <summary>
		/// The relative Data/acilis.flag path (the live database that acilis makes from the template)
		/// resolves against the process working directory.
		/// busy_timeout makes a locked database wait up to 10 seconds before failing.
		/// </summary>
		public static string constring = "Data Source= Data/acilis.flag;Version=3;new=false;compress=true;busy_timeout = 10000;";
		/// <summary>
		/// The single connection that every static helper shares. Each helper calls Open and later
		/// Close, and opening an already open connection throws, so helpers never call each other
		/// while it is open, except kasayaisle, which closes it before calling tanimlamayukle.
		/// </summary>
		public static SQLiteConnection con = new SQLiteConnection(anaform.constring);
		public static bool yenikisi = false;
		public static bool yenimesken = false;
		public static bool yeniborc = false;
		public static bool yeniaidatbilgi = false;
		public static bool yenikasabilgisi = false;
		public static bool pratikyenikisi = false;
		public static bool pratikyenikisi2 = false;
		public static bool pratikkisi = false;
		public static bool kapatkontrol = true;
		public static bool ilkkutu = false;
		/// <summary>
		/// Indexed by a 0/1 state, giving PASİF for 0 and AKTİF for 1.
		/// </summary>
		public static string[] durum = new string[]
		{
			"PASİF",
			"AKTİF"
		};
		public static string[] tempgelirtur = new string[]
		{
			"AİDAT",
			"ÖDEME",
			"FAİZ",
			"BANKADAN PARA ÇEKME",
			"AKTARMA",
			"YARDIM",
			"DİĞER"
		};
		public static string[] tempgidertur = new string[]
		{
			"ÖDEME",
			"ŞİRKETE ÖDEME",
			"BANKAYA PARA YATIRMA",
			"AİDAT DÖNÜŞÜ",
			"BAKIM TAMİR",
			"FATURA",
			"VERGİ BORCU",
			"TRAFİK CEZASI",
			"HACİZ BORCU",
			"TAKSİT İLE ÖDEME",
			"AKTARMA",
			" ",
			"YAKIT",
			"BAKIM TAMİR",
			"MAAŞ",
			"FATURA",
			"VERGİ BORCU",
			"YARDIM",
			"DİĞER"
		};
		/// <summary>
		/// tanimlamayukle replaces this and the two arrays below with the '|'-separated lists
		/// stored on the site row, so their length afterwards is the number of entries in that
		/// text, not 10.
		/// </summary>
		public static string[] gelirtur = new string[10];
		public static string[] gidertur = new string[10];
		public static string[] borclandirmatur = new string[10];
		/// <summary>
		/// This and the fields below are filled from the siteler row by tanimlamayukle and stay
		/// empty until it has run.
		/// </summary>
		public static string varsayilankasaid = "";
		public static string raporbaslik = "MELBEREX - YÖNETİM PROGRAMI";
		public static string raporsatir1 = "";
		public static string raporsatir2 = "";
		public static string raporsatir3 = "";
		public static string siteadi = "";
		/// <summary>
		/// Read with bool.Parse in faizhesapla, so it must hold text such as "True" or "False". Any
		/// other text, including an empty string, throws there.
		/// </summary>
		public static string faizvarmi = "";
		/// <summary>
		/// A whole-number monthly percentage. faizhesapla parses it with short.Parse.
		/// </summary>
		public static string faizoran = "";
		/// <summary>
		/// The next unused collection receipt number, held as text. onodemedenetle and odemealma
		/// write a receipt with it and then save the advanced value back to siteler.sitemakbuzno.
		/// </summary>
		public static string makbuzno = "";
		public static string sitekisiadisoyadi = "";
		/// <summary>
		/// The next cash-receipt number. kasayaisle stores it on the ledger row and then advances
		/// it and writes it to siteler.sitekasamakbuzno.
		/// </summary>
		public static string kasamakbuzno = "";
		public static string bitistarih = "";
		private IContainer components = null;
		private AccordionControl accordionControl1;
		private AccordionControlElement accordionControlElement1;
		private AccordionControlElement accordionControlElement2;
		private AccordionControlElement accordionControlElement3;
		private AccordionControlElement accordionControlElement5;
		private AccordionControlElement accordionControlElement7;
		private AccordionControlElement accordionControlElement8;
		private AccordionControlElement accordionControlElement9;
		private AccordionControlElement accordionControlElement12;
		private AccordionControlElement accordionControlElement13;
		private AccordionControlElement accordionControlElement16;
		private AccordionControlElement accordionControlElement15;
		private AccordionControlElement accordionControlElement17;
		private AccordionControlElement accordionControlElement18;
		private AccordionControlElement accordionControlElement4;
		private AccordionControlElement accordionControlElement19;
		private StatusStrip ssAltBar;
		private ToolStripStatusLabel lblLisansBilgi;
		private ToolStripStatusLabel lblTarihZaman;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private Timer timerSaat;
		private AccordionControlElement accordionControlElement20;
		private AccordionControlElement accordionControlElement21;
		private AccordionControlElement accordionControlElement22;
		private AccordionControlElement accordionControlElement10;
		private AccordionControlElement accordionControlElement11;
		private AccordionControlElement accordionControlElement23;
		private AccordionControlElement accordionControlElement26;
		private AccordionControlElement accordionControlElement24;
		private AccordionControlElement accordionControlElement25;
		private AccordionControlElement accordionControlElement27;
		private AccordionControlElement accordionControlElement28;
		private AccordionControlElement accordionControlElement29;
		private AccordionControlElement accordionControlElement30;
		private AccordionControlElement accordionControlElement31;
		private AccordionControlElement accordionControlElement32;
		private AccordionControlElement accordionControlElement14;
		private AccordionControlElement accordionControlElement6;
		private ToolStripSplitButton lblSiteAdi;
		private AccordionControlElement accordionControlElement33;
		private AccordionControlElement accordionControlElement34;
		private AccordionControlElement accordionControlElement35;
		private AccordionControlElement accordionControlElement36;
		private Panel pnlBilgi;
		private LinkLabel linkWhatsapp;
		private LinkLabel linkYardimVideo;
		private Button btnBaslat;
		private Label label21;
		private Label label20;
		private Label label19;
		private AccordionControlElement accordionControlElement37;

		/// <summary>
		/// Formats an amount for display with the current culture's n2 pattern and a lira sign; an
		/// empty string becomes "0 ₺". Text that Convert.ToDecimal cannot parse throws.
		/// </summary>
		public static string para(string para)
		{
			if (para == "")
			{
				para = "0";
			}
			else
			{
				para = Convert.ToDecimal(para).ToString("n2");
			}
			return para + " ₺";
		}

		/// <summary>
		/// Same formatting as para but without the currency sign, for places that need the bare
		/// number.
		/// </summary>
		public static string ipara(string para)
		{
			if (para == "")
			{
				para = "0";
			}
			else
			{
				para = Convert.ToDecimal(para).ToString("n2");
			}
			return para;
		}

		/// <summary>
		/// Reformats any date text that Convert.ToDateTime accepts as day.month.year.
		/// </summary>
		public static string tar(string tarih)
		{
			return Convert.ToDateTime(tarih).ToString("dd.MM.yyyy");
		}

		/// <summary>
		/// Turns the ",-" whole-lira shorthand into ",00" before parsing with the current culture,
		/// so "150,-" becomes "150,00" and then 150.
		/// </summary>
		public static decimal parafix(string para)
		{
			return decimal.Parse(para.Replace(",-", ",00"));
		}

		/// <summary>
		/// Spells an amount out in upper-case Turkish words, lira first and then kuruş. Example:
		/// 1250.75 pads to 000000000001250; the fourth group 001 gives "BİRBİN", which is shortened
		/// to "BİN", and the fifth group 250 gives "İKİ YÜZELLİ". The result is "BİNİKİ YÜZELLİ
		/// TÜRK LİRASI YETMİŞBEŞ KURUŞ". An amount of zero returns an empty string.
		/// </summary>
		public static string yaziyaCevir(string stutar)
		{
			decimal tutar = Convert.ToDecimal(stutar);
			// F2 always yields two decimals, and any '.' separator is swapped for ',' so the
			// IndexOf(',') split below finds the separator.
			string tutarmetni = tutar.ToString("F2").Replace('.', ',');
			string lira = tutarmetni.Substring(0, tutarmetni.IndexOf(','));
			string kurus = tutarmetni.Substring(tutarmetni.IndexOf(',') + 1, 2);
			string sonuc = "";
			string[] birler = new string[]
			{
				"",
				"BİR",
				"İKİ",
				"ÜÇ",
				"DÖRT",
				"BEŞ",
				"ALTI",
				"YEDİ",
				"SEKİZ",
				"DOKUZ"
			};
			string[] onlar = new string[]
			{
				"",
				"ON",
				"YİRMİ",
				"OTUZ",
				"KIRK",
				"ELLİ",
				"ALTMIŞ",
				"YETMİŞ",
				"SEKSEN",
				"DOKSAN"
			};
			string[] basamaklar = new string[]
			{
				"TRİLYON",
				"MİLYAR",
				"MİLYON",
				"BİN",
				"",
				""
			};
			int grupsayisi = 5;
			// Padding to 15 digits gives five groups, each followed by basamaklar[i / 3].
			lira = lira.PadLeft(grupsayisi * 3, '0');
			for (int i = 0; i < grupsayisi * 3; i += 3)
			{
				string grup = "";
				// A zero hundreds digit adds nothing, so 050 becomes just "ELLİ".
				if (lira.Substring(i, 1) != "0")
				{
					grup = grup + birler[Convert.ToInt32(lira.Substring(i, 1))] + " YÜZ";
				}
				// Turkish says "YÜZ" rather than "BİR YÜZ" for one hundred.
				if (grup == "BİR YÜZ")
				{
					grup = "YÜZ";
				}
				grup += onlar[Convert.ToInt32(lira.Substring(i + 1, 1))];
				grup += birler[Convert.ToInt32(lira.Substring(i + 2, 1))];
				// The scale word is added only to a group that produced words, so the zero groups
				// of 1250 add no MİLYON or MİLYAR.
				if (grup != "")
				{
					grup += basamaklar[i / 3];
				}
				// Likewise one thousand is "BİN", not "BİRBİN". This applies only to the thousands
				// group, because other groups carry a different suffix.
				if (grup == "BİRBİN")
				{
					grup = basamaklar[3];
				}
				sonuc += grup;
			}
			if (sonuc != "")
			{
				sonuc += " TÜRK LİRASI ";
			}
			// Records the length before the kuruş words so " KURUŞ" is added only if any were
			// written; 12.00 ends with "TÜRK LİRASI " and no kuruş part.
			int length = sonuc.Length;
			if (kurus.Substring(0, 1) != "0")
			{
				sonuc += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
			}
			if (kurus.Substring(1, 1) != "0")
			{
				sonuc += birler[Convert.ToInt32(kurus.Substring(1, 1))];
			}
			if (sonuc.Length > length)
			{
				sonuc += " KURUŞ";
			}
			else
			{
				sonuc += "";
			}
			return sonuc;
		}

		/// <summary>
		/// Copies the selected site's settings into the static fields by column position and sets
		/// ilkkutu when the site has no dairebilgi rows. It requires the shared connection to be
		/// closed and closes it again in finally, even if a read throws. The result of Read is not
		/// checked, so siteid is assumed to name an existing siteler row.
		/// </summary>
		public static void tanimlamayukle()
		{
			anaform.con.Open();
			try
			{
				SQLiteCommand cmd = new SQLiteCommand("SELECT siteadi,sitevarsayilankasaid,siteaylikfaizorani,siteekaidattahsilatidurumu,sitemakbuzno,sitekasamakbuzno,sitekisiad,sitekisiso,sitekisitelno,sitekisimail,sitebitistarihi,sitegelirtur,sitegidertur,siteborclandirmatur FROM siteler WHERE did=" + anaform.siteid, anaform.con);
				using (SQLiteDataReader dr = cmd.ExecuteReader())
				{
					dr.Read();
					anaform.siteadi = dr[0].ToString();
					anaform.varsayilankasaid = dr[1].ToString();
					anaform.faizoran = dr[2].ToString();
					anaform.faizvarmi = dr[3].ToString();
					anaform.makbuzno = dr[4].ToString();
					anaform.kasamakbuzno = dr[5].ToString();
					anaform.sitekisiadisoyadi = dr[6].ToString() + " " + dr[7].ToString();
					anaform.bitistarih = dr[10].ToString();
					anaform.gelirtur = dr[11].ToString().Split(new char[]
					{
						'|'
					});
					anaform.gidertur = dr[12].ToString().Split(new char[]
					{
						'|'
					});
					anaform.borclandirmatur = dr[13].ToString().Split(new char[]
					{
						'|'
					});
					anaform.raporsatir1 = anaform.siteadi;
					anaform.raporsatir2 = dr[9].ToString();
					// The third report line shows the contact person's name and adds the phone
					// column only when it is something other than "0".
					anaform.raporsatir3 = (dr[8].ToString().Trim() == "0") ? anaform.sitekisiadisoyadi : (anaform.sitekisiadisoyadi + " " + dr[8].ToString());
				}
				int dairesayisi = 0;
				using (SQLiteCommand cmdsayi = new SQLiteCommand("SELECT COUNT(*) FROM dairebilgi WHERE daireiliskilisiid=" + anaform.siteid, anaform.con))
				{
					dairesayisi = int.Parse(cmdsayi.ExecuteScalar().ToString());
				}
				// ilkkutu is only ever set to true here, never back to false, so one empty load
				// keeps the welcome panel flag on for the rest of the run.
				if (dairesayisi == 0)
				{
					anaform.ilkkutu = true;
				}
			}
			finally
			{
				anaform.con.Close();
			}
		}

		/// <summary>
		/// Interest is charged only when payment is after the due date and interest is enabled, and
		/// only when the delay is more than 3 days. Each started 30-day period counts in full, and
		/// the result is rounded up. Example: 45 days late on 500 at 2% gives 2 periods, so 500 × 2
		/// / 100 × 2 = 20.
		/// </summary>
		public static decimal faizhesapla(DateTime sonodeme, DateTime odenentarih, decimal tutar)
		{
			decimal faiz = default(decimal);
			if (odenentarih > sonodeme && bool.Parse(anaform.faizvarmi))
			{
				TimeSpan gecikme = odenentarih - sonodeme;
				decimal gun = gecikme.Days;
				// Ceiling makes day 31 start a second period: 31 / 30 rounds up to 2.
				decimal donem = Math.Ceiling(gun / new decimal(30));
				int oran = short.Parse(anaform.faizoran);
				if (gun > new decimal(3))
				{
					faiz = tutar * oran / new decimal(100) * donem;
				}
			}
			return Math.Ceiling(faiz);
		}

		/// <summary>
		/// For each person holding an advance, spends that advance (daireboranatutari) against the open
		/// debts whose iliskisah equals the row's did, oldest first. A fully covered debt is
		/// deleted and a partly covered one is reduced to what remains. Each debt touched gets its
		/// own receipt row, and interest on the settled parts becomes one new FAİZ debt.
		/// </summary>
		public static void onodemedenetle(DateTime odemetarih)
		{
			int makbuzsayisi = 0;
			// The receipt number is taken from the cached counter and advanced once per receipt
			// row. It is written back to siteler only if at least one receipt was made.
			int makbuzsirasi = int.Parse(anaform.makbuzno);
			string kisiadi = "";
			anaform.con.Open();
			// The outer rows are the persons that hold an advance (daireler), one row each; the inner
			// queries read their charges (daireborc), whose daireborctarih is stored as yyyy-MM-dd
			// text, so ORDER BY sorts them oldest first.
			SQLiteCommand cmd = new SQLiteCommand("SELECT did, daireboranatutari, iliskisah, iliskilisadi, daireborctarih FROM daireler WHERE daireiliskilisiid=" + anaform.siteid + " AND daireboranatutari>0 GROUP BY did ORDER BY daireborctarih ASC", anaform.con);
			using (SQLiteDataReader kisi = cmd.ExecuteReader())
			{
				while (kisi.Read())
				{
					SQLiteCommand cmdsayi = new SQLiteCommand("SELECT COUNT(*) FROM daireborc WHERE daireboranatutari>0 AND iliskisah=@iliskisah", anaform.con);
					cmdsayi.Parameters.AddWithValue("@iliskisah", kisi[0].ToString());
					int borcsayisi = int.Parse(cmdsayi.ExecuteScalar().ToString());
					if (borcsayisi > 0)
					{
						decimal toplamfaiz = default(decimal);
						// kalan is the advance still left to spend on this person's debts. It
						// shrinks as debts are covered and is finally written to daireaidatbakiye.
						decimal kalan = Convert.ToDecimal(kisi[1]);
						kisiadi = kisi[2].ToString() + " " + kisi[3].ToString();
						SQLiteCommand cmdborclar = new SQLiteCommand("SELECT did, daireboranatutari, daireborcackla, daireborctarih, daireborctur FROM daireborc WHERE iliskisah=@iliskisah AND daireboranatutari>0 ORDER BY daireborctarih ASC", anaform.con);
						cmdborclar.Parameters.AddWithValue("@iliskisah", kisi[0].ToString());
						using (SQLiteDataReader borc = cmdborclar.ExecuteReader())
						{
							while (borc.Read())
							{
								decimal kapanan = Convert.ToDecimal(borc[1]);
								string aciklama = "";
								// A debt equal to the remaining advance counts as fully covered:
								// it is deleted, kalan drops to zero and the loop stops after its
								// receipt. Example: an advance of 500 against debts of 200 and 400
								// deletes the 200, reduces the 400 to 100 and leaves kalan at 0.
								if (kalan >= kapanan)
								{
									using (SQLiteCommand cmdsil = new SQLiteCommand(anaform.con))
									{
										cmdsil.CommandText = "DELETE FROM daireborc WHERE did=" + borc[0].ToString();
										cmdsil.ExecuteNonQuery();
									}
									kalan -= kapanan;
								}
								else
								{
									// kalanborc is what stays owed, and kapanan becomes the part
									// actually settled; interest and the receipt amount both use kapanan.
									// Example: a debt of 300 with 120 left to spend becomes 180,
									// with a receipt for 120.
									decimal kalanborc = kapanan - kalan;
									kapanan = kalan;
									using (SQLiteCommand cmdguncelle = new SQLiteCommand(anaform.con))
									{
										cmdguncelle.CommandText = "UPDATE daireborc SET daireboranatutari=@daireboranatutari WHERE did=" + borc[0].ToString();
										cmdguncelle.Parameters.AddWithValue("@daireboranatutari", kalanborc);
										cmdguncelle.ExecuteNonQuery();
									}
									aciklama = "\r\n*" + anaform.para(kapanan.ToString()) + "  tutarında borç kapatıldı";
									kalan = decimal.Zero;
								}
								// Interest is computed only on the amount settled now, measured
								// from this debt's own date to the payment date.
								decimal faiz = anaform.faizhesapla(DateTime.Parse(borc[3].ToString()), odemetarih, kapanan);
								toplamfaiz += faiz;
								// A fully covered debt's text is just its type. A partly covered
								// one also gets the "borç kapatıldı" line set above, and the
								// debt's own description is appended when the row is written.
								aciklama = "\r\n" + borc[4].ToString() + " " + aciklama;
								using (SQLiteCommand cmdmakbuz = new SQLiteCommand(anaform.con))
								{
									cmdmakbuz.CommandText = "INSERT INTO dairetemhesap (temptemsiteid, temptembilancodu, temptemislemid, temptemtarih, temptemimage, temptemaciklama, temptemmebladet) VALUES (@temptemsiteid, @temptembilancodu, @temptemislemid, @temptemtarih, @temptemimage, @temptemaciklama, @temptemmebladet)";
									cmdmakbuz.Parameters.AddWithValue("@temptemsiteid", anaform.siteid);
									cmdmakbuz.Parameters.AddWithValue("@temptembilancodu", kisi[0].ToString());
									cmdmakbuz.Parameters.AddWithValue("@temptemislemid", makbuzsirasi++);
									cmdmakbuz.Parameters.AddWithValue("@temptemtarih", odemetarih.ToString("yyyy-MM-dd"));
									cmdmakbuz.Parameters.AddWithValue("@temptemimage", kisiadi);
									cmdmakbuz.Parameters.AddWithValue("@temptemaciklama", aciklama + borc[2].ToString());
									cmdmakbuz.Parameters.AddWithValue("@temptemmebladet", kapanan);
									cmdmakbuz.ExecuteNonQuery();
									makbuzsayisi++;
								}
								// Stops as soon as the advance is used up, so later debts stay
								// untouched.
								if (kalan == decimal.Zero)
								{
									break;
								}
							}
						}
						// All interest from this person's settled debts goes into one FAİZ debt,
						// due 7 days after the payment date, and a message box reports the total.
						if (toplamfaiz > decimal.Zero)
						{
							using (SQLiteCommand cmdfaiz = new SQLiteCommand(anaform.con))
							{
								cmdfaiz.CommandText = "INSERT INTO daireborc (iliskisiteid, iliskisistemid, daireboranatutari, daireborcackla, daireborctur, daireborctarih) VALUES (@iliskisiteid, @iliskisistemid, @daireboranatutari, @daireborcackla, @daireborctur, @daireborctarih)";
								cmdfaiz.Parameters.AddWithValue("@iliskisiteid", anaform.siteid);
								cmdfaiz.Parameters.AddWithValue("@iliskisistemid", kisi[0].ToString());
								cmdfaiz.Parameters.AddWithValue("@daireboranatutari", toplamfaiz);
								cmdfaiz.Parameters.AddWithValue("@daireborcackla", odemetarih.ToString("dd.MM.yyyy") + " O / O KİŞİ ÖDEME YAPILDI");
								cmdfaiz.Parameters.AddWithValue("@daireborctur", "FAİZ");
								cmdfaiz.Parameters.AddWithValue("@daireborctarih", odemetarih.AddDays(7.0).ToString("yyyy-MM-dd"));
								cmdfaiz.ExecuteNonQuery();
								MessageBox.Show(string.Concat(new string[]
								{
									kisi[2].ToString(),
									" ",
									kisi[3].ToString(),
									" için ",
									anaform.para(toplamfaiz.ToString()),
									" gecikme faizi hesaplandı!"
								}));
							}
						}
						// Runs for every person with at least one open debt, storing what is left
						// of the advance, which is 0 once it has been used up.
						using (SQLiteCommand cmdbakiye = new SQLiteCommand(anaform.con))
						{
							cmdbakiye.CommandText = "UPDATE daireler SET daireaidatbakiye=@daireaidatbakiye WHERE did=" + kisi[0].ToString();
							cmdbakiye.Parameters.AddWithValue("@daireaidatbakiye", kalan);
							cmdbakiye.ExecuteNonQuery();
						}
					}
				}
			}
			if (makbuzsayisi > 0)
			{
				using (SQLiteCommand cmdmakbuzno = new SQLiteCommand(anaform.con))
				{
					// kisiadi is set per group, so this names the last group processed, while
					// makbuzsayisi counts receipts across all groups.
					MessageBox.Show(kisiadi + " için " + makbuzsayisi.ToString() + " adet tahsilat makbuzu kesilmiştir.");
					anaform.makbuzno = makbuzsirasi.ToString();
					cmdmakbuzno.CommandText = "UPDATE siteler SET sitemakbuzno=@makbuzno WHERE did=" + anaform.siteid;
					cmdmakbuzno.Parameters.AddWithValue("@makbuzno", anaform.makbuzno);
					cmdmakbuzno.ExecuteNonQuery();
				}
			}
			anaform.con.Close();
		}

		/// <summary>
		/// Settles one debt in full. It reads the amount and date, adds interest up to the payment
		/// date, deletes the debt, then writes one receipt for amount plus interest under the
		/// current receipt number. Only after that does it advance the counter and save it to
		/// siteler. The shared connection must be closed on entry.
		/// </summary>
		public static void odemealma(int borcid, DateTime odemetarih, string kisiadisoyadi)
		{
			anaform.con.Open();
			SQLiteCommand cmd = new SQLiteCommand("SELECT daireboranatutari, daireborcackla, daireborctarih, daireborctarih, iliskisah, iliskisistemid FROM daireborc WHERE did=" + borcid, anaform.con);
			using (SQLiteDataReader dr = cmd.ExecuteReader())
			{
				dr.Read();
				decimal faiz = anaform.faizhesapla((DateTime)dr[3], odemetarih, Convert.ToDecimal(dr[0].ToString()));
				decimal toplam = Convert.ToDecimal(dr[0].ToString()) + faiz;
				using (SQLiteCommand cmdsil = new SQLiteCommand(anaform.con))
				{
					cmdsil.CommandText = "DELETE FROM daireborc WHERE did=" + borcid;
					cmdsil.ExecuteNonQuery();
				}
				// The receipt text mentions interest only when some was charged; otherwise it
				// holds only the two reader columns.
				string aciklama = (faiz > decimal.Zero) ? (string.Concat(new object[]
				{
					"\r\n",
					dr[4],
					" ",
					dr[2],
					"   Tutarlı Borç,\r\n  ",
					faiz.ToString(),
					" ₺ faiz tutarı ile beraber tahsil edildi."
				})) : (string.Concat(new object[]
				{
					"\r\n",
					dr[4],
					" ",
					dr[2]
				}));
				using (SQLiteCommand cmdmakbuz = new SQLiteCommand(anaform.con))
				{
					cmdmakbuz.CommandText = "INSERT INTO dairetemhesap (temptemsiteid, temptembilancodu, temptemislemid, temptemtarih, temptemimage, temptemaciklama, temptemmebladet) VALUES (@temptemsiteid, @temptembilancodu, @temptemislemid, @temptemtarih, @temptemimage, @temptemaciklama, @temptemmebladet)";
					cmdmakbuz.Parameters.AddWithValue("@temptemsiteid", anaform.siteid);
					cmdmakbuz.Parameters.AddWithValue("@temptembilancodu", dr[5].ToString());
					cmdmakbuz.Parameters.AddWithValue("@temptemislemid", anaform.makbuzno);
					cmdmakbuz.Parameters.AddWithValue("@temptemtarih", odemetarih.ToString("yyyy-MM-dd"));
					cmdmakbuz.Parameters.AddWithValue("@temptemimage", kisiadisoyadi);
					cmdmakbuz.Parameters.AddWithValue("@temptemaciklama", aciklama);
					cmdmakbuz.Parameters.AddWithValue("@temptemmebladet", toplam);
					cmdmakbuz.ExecuteNonQuery();
				}
				using (SQLiteCommand cmdmakbuzno = new SQLiteCommand(anaform.con))
				{
					anaform.makbuzno = (int.Parse(anaform.makbuzno) + 1).ToString();
					cmdmakbuzno.CommandText = "UPDATE siteler SET sitemakbuzno=@makbuzno WHERE did=" + anaform.siteid;
					cmdmakbuzno.Parameters.AddWithValue("@makbuzno", anaform.makbuzno);
					cmdmakbuzno.ExecuteNonQuery();
				}
			}
			anaform.con.Close();
		}

		/// <summary>
		/// Writes one income or expense row to the cash ledger for the site's default cash account,
		/// using gelirgider as the entry kind and the current cash-receipt number. It then advances
		/// that number and reloads the site settings.
		/// </summary>
		public static void kasayaisle(int gelirgider, string turadi, DateTime tarih, decimal tutar, string aciklama, int ilgilikisi)
		{
			anaform.con.Open();
			using (SQLiteCommand cmd = new SQLiteCommand(anaform.con))
			{
				try
				{
					cmd.CommandText = "INSERT INTO genelhesap(genelhesaptemsiteid, genelhesaptemkasaid,genelhesaptemislemtur, genelhesaptemtur, genelhesaptemtarih, genelhesaptemaciklama, genelhesaptemtutar, genelhesaptemodeyapan,genelhesapyapilanprosesilgilikisiid) VALUES (@genelhesaptemsiteid, @genelhesaptemkasaid, @genelhesaptemislemtur, @genelhesaptemtur, @genelhesaptemtarih, @genelhesaptemaciklama, @genelhesaptemtutar, @genelhesaptemodeyapan, @genelhesapyapilanprosesilgilikisiid)";
					cmd.Parameters.AddWithValue("@genelhesaptemsiteid", anaform.siteid);
					cmd.Parameters.AddWithValue("@genelhesaptemkasaid", anaform.varsayilankasaid);
					cmd.Parameters.AddWithValue("@genelhesaptemislemtur", gelirgider);
					cmd.Parameters.AddWithValue("@genelhesaptemtur", turadi);
					cmd.Parameters.AddWithValue("@genelhesaptemtarih", tarih.ToString("yyyy-MM-dd"));
					cmd.Parameters.AddWithValue("@genelhesaptemaciklama", aciklama);
					cmd.Parameters.AddWithValue("@genelhesaptemtutar", tutar);
					cmd.Parameters.AddWithValue("@genelhesaptemodeyapan", anaform.kasamakbuzno);
					cmd.Parameters.AddWithValue("@genelhesapyapilanprosesilgilikisiid", ilgilikisi);
					cmd.ExecuteNonQuery();
				}
				catch
				{
					MessageBox.Show("Kasaya eklenemedi!");
				}
			}
			using (SQLiteCommand cmdmakbuzno = new SQLiteCommand(anaform.con))
			{
				anaform.kasamakbuzno = (int.Parse(anaform.kasamakbuzno) + 1).ToString();
				cmdmakbuzno.CommandText = "UPDATE siteler SET sitekasamakbuzno=@sitekasamakbuzno WHERE did=" + anaform.siteid;
				cmdmakbuzno.Parameters.AddWithValue("@sitekasamakbuzno", anaform.kasamakbuzno);
				cmdmakbuzno.ExecuteNonQuery();
			}
			// The connection must be closed before tanimlamayukle, because that method opens it
			// itself.
			anaform.con.Close();
			anaform.tanimlamayukle();
		}

		/// <summary>
		/// Lists the distinct ledger entry types already used by this site for the given
		/// income/expense kind. It returns "DİĞER" alone when there are none, so callers never get
		/// an empty list.
		/// </summary>
		public static ArrayList kasaturlist(int gelirgider)
		{
			ArrayList turler = new ArrayList();
			anaform.con.Open();
			SQLiteCommand cmd = new SQLiteCommand(string.Concat(new object[]
			{
				"SELECT DISTINCT genelhesaptemtur FROM genelhesap WHERE genelhesaptemsiteid=",
				anaform.siteid,
				" AND genelhesaptemislemtur=",
				gelirgider,
				" "
			}), anaform.con);
			using (SQLiteDataReader dr = cmd.ExecuteReader())
			{
				while (dr.Read())
				{
					turler.Add(dr[0].ToString());
				}
			}
			anaform.con.Close();
			if (turler.Count == 0)
			{
				turler.Add("DİĞER");
			}
			return turler;
		}

		/// <summary>
		/// Same as kasaturlist but over the site's debt types in daireborc, with the same "DİĞER"
		/// fallback.
		/// </summary>
		public static ArrayList borcturlist()
		{
			ArrayList turler = new ArrayList();
			anaform.con.Open();
			SQLiteCommand cmd = new SQLiteCommand("SELECT DISTINCT daireborctur FROM daireborc WHERE iliskisiteid=" + anaform.siteid + " ", anaform.con);
			using (SQLiteDataReader dr = cmd.ExecuteReader())
			{
				while (dr.Read())
				{
					turler.Add(dr[0].ToString());
				}
			}
			anaform.con.Close();
			if (turler.Count == 0)
			{
				turler.Add("DİĞER");
			}
			return turler;
		}

		/// <summary>
		/// Loads the settings before anything else so the site name, and the welcome panel flag it
		/// sets, are ready. The panel is shown only when the site has no dairebilgi rows yet.
		/// </summary>
		private void anaform_Load(object sender, EventArgs e)
		{
			anaform.tanimlamayukle();
			this.lblSiteAdi.Text = "Aktif Site : " + anaform.siteadi + "";
			frmsabitsayfa frmsabitsayfa = new frmsabitsayfa();
			frmsabitsayfa.MdiParent = this;
			frmsabitsayfa.Show();
			this.pnlBilgi.Visible = anaform.ilkkutu;
		}

		/// <summary>
		/// Runs at the Timer's default interval, since the designer sets none. It refreshes the
		/// clock and shows the day count that acilis.GunFarkikBul returns for bitistarih and now.
		/// At 10 or fewer the text gains "Gün" and the label turns red.
		/// </summary>
		private void timerSaat_Tick(object sender, EventArgs e)
		{
			int num = acilis.GunFarkikBul(DateTime.Parse(anaform.bitistarih), DateTime.Now);
			bool flag = num <= 10;
			if (flag)
			{
				this.lblLisansBilgi.Text = num.ToString() + " Gün";
				this.lblLisansBilgi.BackColor = Color.Red;
			}
			else
			{
				this.lblLisansBilgi.Text = num.ToString();
			}
			this.lblTarihZaman.Text = DateTime.Now.ToLongTimeString() + "  " + DateTime.Now.ToLongDateString();
		}

		private void accordionControlElement22_Click(object sender, EventArgs e)
		{
			aidatdagit aidatdagit = new aidatdagit();
			aidatdagit.MdiParent = this;
			aidatdagit.Show();
		}

		private void accordionControlElement15_Click(object sender, EventArgs e)
		{
			taksitdagit taksitdagit = new taksitdagit();
			taksitdagit.MdiParent = this;
			taksitdagit.Show();
		}

		private void accordionControlElement17_Click(object sender, EventArgs e)
		{
			sayacdagit sayacdagit = new sayacdagit();
			sayacdagit.MdiParent = this;
			sayacdagit.Show();
		}

		private void accordionControlElement18_Click(object sender, EventArgs e)
		{
			dairebilgidagit dairebilgidagit = new dairebilgidagit();
			dairebilgidagit.MdiParent = this;
			dairebilgidagit.Show();
		}

		private void accordionControlElement8_Click(object sender, EventArgs e)
		{
			kasalist kasalist = new kasalist();
			kasalist.MdiParent = this;
			kasalist.Show();
		}

		private void accordionControlElement13_Click(object sender, EventArgs e)
		{
			frmsiteayarlari frmsiteayarlari = new frmsiteayarlari();
			frmsiteayarlari.MdiParent = this;
			frmsiteayarlari.Show();
		}

		private void accordionControlElement12_Click(object sender, EventArgs e)
		{
			frmHakkinda frmHakkinda = new frmHakkinda();
			frmHakkinda.MdiParent = this;
			frmHakkinda.Show();
		}

		/// <summary>
		/// With kapatkontrol true, closing this window ends the whole process through
		/// Environment.Exit, along with any other open forms. Code that sets it to false lets the
		/// window close without exiting.
		/// </summary>
		private void anaform_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (anaform.kapatkontrol)
			{
				Environment.Exit(0);
			}
		}

		private void accordionControlElement11_Click(object sender, EventArgs e)
		{
			frmAjanda frmAjanda = new frmAjanda();
			frmAjanda.MdiParent = this;
			frmAjanda.Show();
		}

		private void linkWhatsapp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://api.whatsapp.com/send?phone=900000000000&text=Y%C3%B6netici%20programı%20ile%20ilgili%20bilgi%20ve%20isteklerimi%20iletmek%20istiyorum.");
		}

		private void linkYardimVideo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://www.youtube.com/watch?v=VIDEO_ID");
		}

		private void accordionControlElement37_Click(object sender, EventArgs e)
		{
		}

		private void accordionControlElement37_Click_1(object sender, EventArgs e)
		{
			frmIletisimDefteri frmIletisimDefteri = new frmIletisimDefteri();
			frmIletisimDefteri.MdiParent = this;
			frmIletisimDefteri.Show();
		}

		/// <summary>
		/// Hides the welcome panel before opening the quick-setup form modally, so the panel does
		/// not return when the dialog closes.
		/// </summary>
		private void btnBaslat_Click(object sender, EventArgs e)
		{
			this.pnlBilgi.Visible = false;
			frmhizliekleme frmhizliekleme = new frmhizliekleme();
			frmhizliekleme.ShowDialog();
		}

		private void accordionControlElement36_Click(object sender, EventArgs e)
		{
			frmEvrakKayit frmEvrakKayit = new frmEvrakKayit();
			frmEvrakKayit.MdiParent = this;
			frmEvrakKayit.Show();
		}

		private void accordionControlElement33_Click(object sender, EventArgs e)
		{
			frmEpostaGonderim frmEpostaGonderim = new frmEpostaGonderim();
			frmEpostaGonderim.MdiParent = this;
			frmEpostaGonderim.Show();
		}

		private void accordionControlElement35_Click(object sender, EventArgs e)
		{
			frmsmsbildirimi frmsmsbildirimi = new frmsmsbildirimi();
			frmsmsbildirimi.MdiParent = this;
			frmsmsbildirimi.Show();
		}

		private void accordionControlElement23_Click(object sender, EventArgs e)
		{
			frmSiteBorclari frmSiteBorclari = new frmSiteBorclari();
			frmSiteBorclari.MdiParent = this;
			frmSiteBorclari.Show();
		}

		/// <summary>
		/// Opens a new fixed page, then reuses the accordion handler to close the other MDI
		/// children. That handler never reads sender or e, so passing null is fine.
		/// </summary>
		private void lblSiteAdi_ButtonClick(object sender, EventArgs e)
		{
			frmsabitsayfa frmsabitsayfa = new frmsabitsayfa();
			frmsabitsayfa.MdiParent = this;
			frmsabitsayfa.Show();
			this.accordionControl1_ElementClick(null, null);
		}

		private void accordionControlElement26_Click(object sender, EventArgs e)
		{
			frmPersonelBilgileri frmPersonelBilgileri = new frmPersonelBilgileri();
			frmPersonelBilgileri.MdiParent = this;
			frmPersonelBilgileri.Show();
		}

		private void accordionControlElement24_Click(object sender, EventArgs e)
		{
			frmSikayetler frmSikayetler = new frmSikayetler();
			frmSikayetler.MdiParent = this;
			frmSikayetler.Show();
		}

		private void accordionControlElement29_Click(object sender, EventArgs e)
		{
			frmKararDefteri frmKararDefteri = new frmKararDefteri();
			frmKararDefteri.MdiParent = this;
			frmKararDefteri.Show();
		}

		private void accordionControlElement14_Click(object sender, EventArgs e)
		{
			frmTopluOdemeAlma frmTopluOdemeAlma = new frmTopluOdemeAlma();
			frmTopluOdemeAlma.MdiParent = this;
			frmTopluOdemeAlma.Show();
		}

		private void accordionControlElement32_Click(object sender, EventArgs e)
		{
			frmSiteTanimlari frmSiteTanimlari = new frmSiteTanimlari();
			frmSiteTanimlari.MdiParent = this;
			frmSiteTanimlari.Show();
		}

		private void accordionControlElement25_Click(object sender, EventArgs e)
		{
			frmDemirbaslar frmDemirbaslar = new frmDemirbaslar();
			frmDemirbaslar.MdiParent = this;
			frmDemirbaslar.Show();
		}

		private void accordionControlElement27_Click(object sender, EventArgs e)
		{
			frmKasaRaporlari frmKasaRaporlari = new frmKasaRaporlari();
			frmKasaRaporlari.MdiParent = this;
			frmKasaRaporlari.Show();
		}

		private void accordionControlElement28_Click(object sender, EventArgs e)
		{
			frmKisiRaporlari frmKisiRaporlari = new frmKisiRaporlari();
			frmKisiRaporlari.MdiParent = this;
			frmKisiRaporlari.Show();
		}

		private void accordionControlElement31_Click(object sender, EventArgs e)
		{
			frmFormlar frmFormlar = new frmFormlar();
			frmFormlar.MdiParent = this;
			frmFormlar.Show();
		}

		private void accordionControlElement9_Click(object sender, EventArgs e)
		{
			kasayonetim kasayonetim = new kasayonetim();
			kasayonetim.MdiParent = this;
			kasayonetim.Show();
		}

		private void accordionControlElement2_Click(object sender, EventArgs e)
		{
			meskenlist meskenlist = new meskenlist();
			meskenlist.MdiParent = this;
			meskenlist.Show();
		}

		private void accordionControlElement3_Click(object sender, EventArgs e)
		{
			kisilist kisilist = new kisilist();
			kisilist.MdiParent = this;
			kisilist.Show();
		}

		private void accordionControlElement4_Click(object sender, EventArgs e)
		{
			borclist borclist = new borclist();
			borclist.MdiParent = this;
			borclist.Show();
		}

		/// <summary>
		/// When there are two or more MDI children, closes all but the last one in the MdiChildren
		/// array. With 3 children, sira reaches 3 after the second form closes, kapat turns false
		/// and the third stays open. It runs on every accordion element click.
		/// </summary>
		private void accordionControl1_ElementClick(object sender, ElementClickEventArgs e)
		{
			int cocuksayisi = base.MdiChildren.Length;
			if (cocuksayisi > 1)
			{
				bool kapat = true;
				int sira = 1;
				foreach (Form form in base.MdiChildren)
				{
					if (kapat)
					{
						form.Close();
					}
					sira++;
					if (sira == cocuksayisi)
					{
						kapat = false;
					}
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which owns timerSaat, before the base form
		/// cleans up.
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
		/// Builds the left accordion menu of seven top-level groups and wires each item's Click to
		/// the matching handler. It then lays out the status bar and the hidden welcome panel, and
		/// makes the form a maximized MDI container. The Load and FormClosed handlers are attached
		/// at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(anaform));
			this.accordionControl1 = new AccordionControl();
			this.accordionControlElement1 = new AccordionControlElement();
			this.accordionControlElement2 = new AccordionControlElement();
			this.accordionControlElement3 = new AccordionControlElement();
			this.accordionControlElement6 = new AccordionControlElement();
			this.accordionControlElement4 = new AccordionControlElement();
			this.accordionControlElement16 = new AccordionControlElement();
			this.accordionControlElement22 = new AccordionControlElement();
			this.accordionControlElement15 = new AccordionControlElement();
			this.accordionControlElement17 = new AccordionControlElement();
			this.accordionControlElement18 = new AccordionControlElement();
			this.accordionControlElement14 = new AccordionControlElement();
			this.accordionControlElement5 = new AccordionControlElement();
			this.accordionControlElement8 = new AccordionControlElement();
			this.accordionControlElement9 = new AccordionControlElement();
			this.accordionControlElement10 = new AccordionControlElement();
			this.accordionControlElement11 = new AccordionControlElement();
			this.accordionControlElement23 = new AccordionControlElement();
			this.accordionControlElement26 = new AccordionControlElement();
			this.accordionControlElement24 = new AccordionControlElement();
			this.accordionControlElement25 = new AccordionControlElement();
			this.accordionControlElement29 = new AccordionControlElement();
			this.accordionControlElement36 = new AccordionControlElement();
			this.accordionControlElement37 = new AccordionControlElement();
			this.accordionControlElement19 = new AccordionControlElement();
			this.accordionControlElement27 = new AccordionControlElement();
			this.accordionControlElement28 = new AccordionControlElement();
			this.accordionControlElement31 = new AccordionControlElement();
			this.accordionControlElement34 = new AccordionControlElement();
			this.accordionControlElement33 = new AccordionControlElement();
			this.accordionControlElement35 = new AccordionControlElement();
			this.accordionControlElement7 = new AccordionControlElement();
			this.accordionControlElement32 = new AccordionControlElement();
			this.accordionControlElement13 = new AccordionControlElement();
			this.accordionControlElement12 = new AccordionControlElement();
			this.ssAltBar = new StatusStrip();
			this.lblSiteAdi = new ToolStripSplitButton();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.lblLisansBilgi = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.lblTarihZaman = new ToolStripStatusLabel();
			this.timerSaat = new Timer(this.components);
			this.accordionControlElement20 = new AccordionControlElement();
			this.accordionControlElement21 = new AccordionControlElement();
			this.accordionControlElement30 = new AccordionControlElement();
			this.pnlBilgi = new Panel();
			this.linkWhatsapp = new LinkLabel();
			this.linkYardimVideo = new LinkLabel();
			this.btnBaslat = new Button();
			this.label21 = new Label();
			this.label20 = new Label();
			this.label19 = new Label();
			((ISupportInitialize)this.accordionControl1).BeginInit();
			this.ssAltBar.SuspendLayout();
			this.pnlBilgi.SuspendLayout();
			base.SuspendLayout();
			this.accordionControl1.Dock = DockStyle.Left;
			this.accordionControl1.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement1,
				this.accordionControlElement6,
				this.accordionControlElement5,
				this.accordionControlElement10,
				this.accordionControlElement19,
				this.accordionControlElement34,
				this.accordionControlElement7
			});
			this.accordionControl1.ExpandElementMode = ExpandElementMode.Single;
			this.accordionControl1.Location = new Point(0, 0);
			this.accordionControl1.Name = "AccordionControl1";
			this.accordionControl1.ScrollBarMode = ScrollBarMode.Hidden;
			this.accordionControl1.Size = new Size(208, 487);
			this.accordionControl1.TabIndex = 0;
			this.accordionControl1.Text = "AccordionControl1";
			this.accordionControl1.ElementClick += new ElementClickEventHandler(this.accordionControl1_ElementClick);
			this.accordionControlElement1.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement2,
				this.accordionControlElement3
			});
			this.accordionControlElement1.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement1.ImageOptions.Image");
			this.accordionControlElement1.Name = "accordionControlElement1";
			this.accordionControlElement1.Text = "DAİRELER";
			this.accordionControlElement2.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement2.ImageOptions.Image");
			this.accordionControlElement2.Name = "accordionControlElement2";
			this.accordionControlElement2.Style = ElementStyle.Item;
			this.accordionControlElement2.Text = "Site Bilgisi";
			this.accordionControlElement2.Click += new EventHandler(this.accordionControlElement2_Click);
			this.accordionControlElement3.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement3.ImageOptions.Image");
			this.accordionControlElement3.Name = "accordionControlElement3";
			this.accordionControlElement3.Style = ElementStyle.Item;
			this.accordionControlElement3.Text = "Kişi Bilgisi";
			this.accordionControlElement3.Click += new EventHandler(this.accordionControlElement3_Click);
			this.accordionControlElement6.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement4,
				this.accordionControlElement16
			});
			this.accordionControlElement6.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement6.ImageOptions.Image");
			this.accordionControlElement6.Name = "accordionControlElement6";
			this.accordionControlElement6.Text = "HESAPLAR";
			this.accordionControlElement4.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement4.ImageOptions.Image");
			this.accordionControlElement4.Name = "accordionControlElement4";
			this.accordionControlElement4.Style = ElementStyle.Item;
			this.accordionControlElement4.Text = "Kişi/Daire Hareketleri";
			this.accordionControlElement4.Click += new EventHandler(this.accordionControlElement4_Click);
			this.accordionControlElement16.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement22,
				this.accordionControlElement15,
				this.accordionControlElement17,
				this.accordionControlElement18,
				this.accordionControlElement14
			});
			this.accordionControlElement16.HeaderTemplate.AddRange(new HeaderElementInfo[]
			{
				new HeaderElementInfo(HeaderElementType.Image),
				new HeaderElementInfo(HeaderElementType.Text),
				new HeaderElementInfo(HeaderElementType.HeaderControl),
				new HeaderElementInfo(HeaderElementType.ContextButtons)
			});
			this.accordionControlElement16.Name = "accordionControlElement16";
			this.accordionControlElement16.Text = "MASRAFLAR ( AİDATLAR )";
			this.accordionControlElement22.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement22.ImageOptions.Image");
			this.accordionControlElement22.Name = "accordionControlElement22";
			this.accordionControlElement22.Style = ElementStyle.Item;
			this.accordionControlElement22.Text = "Aidat Dağıt";
			this.accordionControlElement22.Click += new EventHandler(this.accordionControlElement22_Click);
			this.accordionControlElement15.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement15.ImageOptions.Image");
			this.accordionControlElement15.Name = "accordionControlElement15";
			this.accordionControlElement15.Style = ElementStyle.Item;
			this.accordionControlElement15.Text = "Taksit Dağıt";
			this.accordionControlElement15.Click += new EventHandler(this.accordionControlElement15_Click);
			this.accordionControlElement17.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement17.ImageOptions.Image");
			this.accordionControlElement17.Name = "accordionControlElement17";
			this.accordionControlElement17.Style = ElementStyle.Item;
			this.accordionControlElement17.Text = "Sayaçlı Tüketim Dağıt";
			this.accordionControlElement17.Click += new EventHandler(this.accordionControlElement17_Click);
			this.accordionControlElement18.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement18.ImageOptions.Image");
			this.accordionControlElement18.Name = "accordionControlElement18";
			this.accordionControlElement18.Style = ElementStyle.Item;
			this.accordionControlElement18.Text = "Hesaplama Lisesi Yazdır";
			this.accordionControlElement18.Click += new EventHandler(this.accordionControlElement18_Click);
			this.accordionControlElement14.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement14.ImageOptions.Image");
			this.accordionControlElement14.Name = "accordionControlElement14";
			this.accordionControlElement14.Style = ElementStyle.Item;
			this.accordionControlElement14.Text = "Toplu Ödeme Alma";
			this.accordionControlElement14.Click += new EventHandler(this.accordionControlElement14_Click);
			this.accordionControlElement5.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement8,
				this.accordionControlElement9
			});
			this.accordionControlElement5.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement5.ImageOptions.Image");
			this.accordionControlElement5.Name = "accordionControlElement5";
			this.accordionControlElement5.Text = "KASA";
			this.accordionControlElement8.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement8.ImageOptions.Image");
			this.accordionControlElement8.Name = "accordionControlElement8";
			this.accordionControlElement8.Style = ElementStyle.Item;
			this.accordionControlElement8.Text = "Kasayı Görüntüle";
			this.accordionControlElement8.Click += new EventHandler(this.accordionControlElement8_Click);
			this.accordionControlElement9.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement9.ImageOptions.Image");
			this.accordionControlElement9.Name = "accordionControlElement9";
			this.accordionControlElement9.Style = ElementStyle.Item;
			this.accordionControlElement9.Text = "Kasaya Ekle";
			this.accordionControlElement9.Click += new EventHandler(this.accordionControlElement9_Click);
			this.accordionControlElement10.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement11,
				this.accordionControlElement23,
				this.accordionControlElement26,
				this.accordionControlElement24,
				this.accordionControlElement25,
				this.accordionControlElement29,
				this.accordionControlElement36,
				this.accordionControlElement37
			});
			this.accordionControlElement10.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement10.ImageOptions.Image");
			this.accordionControlElement10.Name = "accordionControlElement10";
			this.accordionControlElement10.Text = "SEKRETERYA";
			this.accordionControlElement11.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement11.ImageOptions.Image");
			this.accordionControlElement11.Name = "accordionControlElement11";
			this.accordionControlElement11.Style = ElementStyle.Item;
			this.accordionControlElement11.Text = "Ajanda";
			this.accordionControlElement11.Click += new EventHandler(this.accordionControlElement11_Click);
			this.accordionControlElement23.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement23.ImageOptions.Image");
			this.accordionControlElement23.Name = "accordionControlElement23";
			this.accordionControlElement23.Style = ElementStyle.Item;
			this.accordionControlElement23.Text = "Site Borçları";
			this.accordionControlElement23.Click += new EventHandler(this.accordionControlElement23_Click);
			this.accordionControlElement26.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement26.ImageOptions.Image");
			this.accordionControlElement26.Name = "accordionControlElement26";
			this.accordionControlElement26.Style = ElementStyle.Item;
			this.accordionControlElement26.Text = "Personeller";
			this.accordionControlElement26.Click += new EventHandler(this.accordionControlElement26_Click);
			this.accordionControlElement24.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement24.ImageOptions.Image");
			this.accordionControlElement24.Name = "accordionControlElement24";
			this.accordionControlElement24.Style = ElementStyle.Item;
			this.accordionControlElement24.Text = "Şikayetler";
			this.accordionControlElement24.Click += new EventHandler(this.accordionControlElement24_Click);
			this.accordionControlElement25.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement25.ImageOptions.Image");
			this.accordionControlElement25.Name = "accordionControlElement25";
			this.accordionControlElement25.Style = ElementStyle.Item;
			this.accordionControlElement25.Text = "Yönetim Ofisi Demirbaş";
			this.accordionControlElement25.Click += new EventHandler(this.accordionControlElement25_Click);
			this.accordionControlElement29.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement29.ImageOptions.Image");
			this.accordionControlElement29.Name = "accordionControlElement29";
			this.accordionControlElement29.Style = ElementStyle.Item;
			this.accordionControlElement29.Text = "Kararlar Defteri";
			this.accordionControlElement29.Click += new EventHandler(this.accordionControlElement29_Click);
			this.accordionControlElement36.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement36.ImageOptions.Image");
			this.accordionControlElement36.Name = "accordionControlElement36";
			this.accordionControlElement36.Style = ElementStyle.Item;
			this.accordionControlElement36.Text = "Evrak Defteri";
			this.accordionControlElement36.Click += new EventHandler(this.accordionControlElement36_Click);
			this.accordionControlElement37.ImageOptions.Image = Resources.pagenext_16x161;
			this.accordionControlElement37.Name = "accordionControlElement37";
			this.accordionControlElement37.Style = ElementStyle.Item;
			this.accordionControlElement37.Text = "İletişim Defteri";
			this.accordionControlElement37.Click += new EventHandler(this.accordionControlElement37_Click_1);
			this.accordionControlElement19.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement27,
				this.accordionControlElement28,
				this.accordionControlElement31
			});
			this.accordionControlElement19.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement19.ImageOptions.Image");
			this.accordionControlElement19.Name = "accordionControlElement19";
			this.accordionControlElement19.Text = "RAPORLAR";
			this.accordionControlElement27.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement27.ImageOptions.Image");
			this.accordionControlElement27.Name = "accordionControlElement27";
			this.accordionControlElement27.Style = ElementStyle.Item;
			this.accordionControlElement27.Text = "Kasa";
			this.accordionControlElement27.Click += new EventHandler(this.accordionControlElement27_Click);
			this.accordionControlElement28.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement28.ImageOptions.Image");
			this.accordionControlElement28.Name = "accordionControlElement28";
			this.accordionControlElement28.Style = ElementStyle.Item;
			this.accordionControlElement28.Text = "Kişi";
			this.accordionControlElement28.Click += new EventHandler(this.accordionControlElement28_Click);
			this.accordionControlElement31.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement31.ImageOptions.Image");
			this.accordionControlElement31.Name = "accordionControlElement31";
			this.accordionControlElement31.Style = ElementStyle.Item;
			this.accordionControlElement31.Text = "Formlar";
			this.accordionControlElement31.Click += new EventHandler(this.accordionControlElement31_Click);
			this.accordionControlElement34.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement33,
				this.accordionControlElement35
			});
			this.accordionControlElement34.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement34.ImageOptions.Image");
			this.accordionControlElement34.Name = "accordionControlElement34";
			this.accordionControlElement34.Text = "GÖNDERİM";
			this.accordionControlElement33.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement33.ImageOptions.Image");
			this.accordionControlElement33.Name = "accordionControlElement33";
			this.accordionControlElement33.Style = ElementStyle.Item;
			this.accordionControlElement33.Text = "E-Posta";
			this.accordionControlElement33.Click += new EventHandler(this.accordionControlElement33_Click);
			this.accordionControlElement35.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement35.ImageOptions.Image");
			this.accordionControlElement35.Name = "accordionControlElement35";
			this.accordionControlElement35.Style = ElementStyle.Item;
			this.accordionControlElement35.Text = "SMS";
			this.accordionControlElement35.Click += new EventHandler(this.accordionControlElement35_Click);
			this.accordionControlElement7.Elements.AddRange(new AccordionControlElement[]
			{
				this.accordionControlElement32,
				this.accordionControlElement13,
				this.accordionControlElement12
			});
			this.accordionControlElement7.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement7.ImageOptions.Image");
			this.accordionControlElement7.Name = "accordionControlElement7";
			this.accordionControlElement7.Text = "AYARLAR";
			this.accordionControlElement32.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement32.ImageOptions.Image");
			this.accordionControlElement32.Name = "accordionControlElement32";
			this.accordionControlElement32.Style = ElementStyle.Item;
			this.accordionControlElement32.Text = "Site Tanımları";
			this.accordionControlElement32.Click += new EventHandler(this.accordionControlElement32_Click);
			this.accordionControlElement13.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement13.ImageOptions.Image");
			this.accordionControlElement13.Name = "accordionControlElement13";
			this.accordionControlElement13.Style = ElementStyle.Item;
			this.accordionControlElement13.Text = "Site Bilgileri Ayarları";
			this.accordionControlElement13.Click += new EventHandler(this.accordionControlElement13_Click);
			this.accordionControlElement12.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement12.ImageOptions.Image");
			this.accordionControlElement12.Name = "accordionControlElement12";
			this.accordionControlElement12.Style = ElementStyle.Item;
			this.accordionControlElement12.Text = "Hakkında";
			this.accordionControlElement12.Click += new EventHandler(this.accordionControlElement12_Click);
			this.ssAltBar.Items.AddRange(new ToolStripItem[]
			{
				this.lblSiteAdi,
				this.toolStripStatusLabel1,
				this.lblLisansBilgi,
				this.toolStripStatusLabel2,
				this.lblTarihZaman
			});
			this.ssAltBar.Location = new Point(208, 465);
			this.ssAltBar.Name = "ssAltBar";
			this.ssAltBar.Size = new Size(518, 22);
			this.ssAltBar.TabIndex = 2;
			this.ssAltBar.Text = "s";
			this.lblSiteAdi.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.lblSiteAdi.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblSiteAdi.Name = "lblSiteAdi";
			this.lblSiteAdi.Size = new Size(64, 20);
			this.lblSiteAdi.Text = "Site Adı";
			this.lblSiteAdi.TextImageRelation = TextImageRelation.Overlay;
			this.lblSiteAdi.ButtonClick += new EventHandler(this.lblSiteAdi_ButtonClick);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(22, 17);
			this.toolStripStatusLabel1.Text = " | ";
			this.lblLisansBilgi.Name = "lblLisansBilgi";
			this.lblLisansBilgi.Size = new Size(67, 17);
			this.lblLisansBilgi.Text = "Lisans Süresi";
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new Size(22, 17);
			this.toolStripStatusLabel2.Text = " | ";
			this.lblTarihZaman.Name = "lblTarihZaman";
			this.lblTarihZaman.Size = new Size(32, 17);
			this.lblTarihZaman.Text = "Tarih";
			this.lblTarihZaman.TextAlign = ContentAlignment.MiddleRight;
			this.timerSaat.Enabled = true;
			this.timerSaat.Tick += new EventHandler(this.timerSaat_Tick);
			this.accordionControlElement20.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement20.ImageOptions.Image");
			this.accordionControlElement20.Name = "accordionControlElement20";
			this.accordionControlElement20.Style = ElementStyle.Item;
			this.accordionControlElement20.Text = "Aidat Dağıt";
			this.accordionControlElement21.Name = "accordionControlElement21";
			this.accordionControlElement21.Style = ElementStyle.Item;
			this.accordionControlElement21.Text = "Kasadan Ödeme Yap";
			this.accordionControlElement30.ImageOptions.Image = (Image)resources.GetObject("accordionControlElement30.ImageOptions.Image");
			this.accordionControlElement30.Name = "accordionControlElement30";
			this.accordionControlElement30.Style = ElementStyle.Item;
			this.accordionControlElement30.Text = "Formlar";
			this.pnlBilgi.BackColor = Color.FromArgb(255, 255, 192);
			this.pnlBilgi.BorderStyle = BorderStyle.FixedSingle;
			this.pnlBilgi.Controls.Add(this.linkWhatsapp);
			this.pnlBilgi.Controls.Add(this.linkYardimVideo);
			this.pnlBilgi.Controls.Add(this.btnBaslat);
			this.pnlBilgi.Controls.Add(this.label21);
			this.pnlBilgi.Controls.Add(this.label20);
			this.pnlBilgi.Controls.Add(this.label19);
			this.pnlBilgi.Location = new Point(111, 63);
			this.pnlBilgi.Name = "pnlBilgi";
			this.pnlBilgi.Size = new Size(502, 296);
			this.pnlBilgi.TabIndex = 33;
			this.pnlBilgi.Visible = false;
			this.linkWhatsapp.AutoSize = true;
			this.linkWhatsapp.Location = new Point(359, 206);
			this.linkWhatsapp.Name = "linkWhatsapp";
			this.linkWhatsapp.Size = new Size(108, 13);
			this.linkWhatsapp.TabIndex = 3;
			this.linkWhatsapp.TabStop = true;
			this.linkWhatsapp.Text = "Whatsapp Destek Hattı";
			this.linkWhatsapp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkWhatsapp_LinkClicked);
			this.linkYardimVideo.AutoSize = true;
			this.linkYardimVideo.Location = new Point(48, 206);
			this.linkYardimVideo.Name = "linkYardimVideo";
			this.linkYardimVideo.Size = new Size(82, 13);
			this.linkYardimVideo.TabIndex = 3;
			this.linkYardimVideo.TabStop = true;
			this.linkYardimVideo.Text = "Kurulum Videosu";
			this.linkYardimVideo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkYardimVideo_LinkClicked);
			this.btnBaslat.Location = new Point(188, 248);
			this.btnBaslat.Name = "btnBaslat";
			this.btnBaslat.Size = new Size(134, 29);
			this.btnBaslat.TabIndex = 2;
			this.btnBaslat.Text = "Başla";
			this.btnBaslat.UseVisualStyleBackColor = true;
			this.btnBaslat.Click += new EventHandler(this.btnBaslat_Click);
			this.label21.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.label21.Location = new Point(26, 131);
			this.label21.Name = "label21";
			this.label21.Size = new Size(441, 75);
			this.label21.TabIndex = 1;
			this.label21.Text = "Bu pencereyi daha sonra Ayarlar menüsüne yer alan Kurulum Sihirbazı butonuna tıklayarak da görüntüleyebilirsiniz.";
			this.label21.TextAlign = ContentAlignment.MiddleCenter;
			this.label20.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.label20.Location = new Point(26, 65);
			this.label20.Name = "label20";
			this.label20.Size = new Size(441, 75);
			this.label20.TabIndex = 1;
			this.label20.Text = "Paneli sizin site bilgilerinize göre ayarlayabilmemiz için gerekli bilgileri bir sihirbaz üzerinden gireceksiniz.";
			this.label20.TextAlign = ContentAlignment.MiddleCenter;
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.label19.Location = new Point(24, 26);
			this.label19.Name = "label19";
			this.label19.Size = new Size(449, 25);
			this.label19.TabIndex = 0;
			this.label19.Text = "Melberex Yönetim Programına Hoşgeldiniz!";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(726, 487);
			base.Controls.Add(this.pnlBilgi);
			base.Controls.Add(this.ssAltBar);
			base.Controls.Add(this.accordionControl1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.IsMdiContainer = true;
			base.Name = "anaform";
			this.Text = "Aktif Site : <Site Adı>";
			base.WindowState = FormWindowState.Maximized;
			base.FormClosed += new FormClosedEventHandler(this.anaform_FormClosed);
			base.Load += new EventHandler(this.anaform_Load);
			((ISupportInitialize)this.accordionControl1).EndInit();
			this.ssAltBar.ResumeLayout(false);
			this.ssAltBar.PerformLayout();
			this.pnlBilgi.ResumeLayout(false);
			this.pnlBilgi.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
    }
}
