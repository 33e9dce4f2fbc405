/*
 * UI tests for the cash box screens: the movement list, the income and expense entry, box
 * management and the date-range report. Movements are booked through anaform.kasayaisle or
 * inserted straight into genelhesap, and each screen is then read back from its grids, totals and
 * printed text. The expected values assume a box named Ana Kasa already exists as the default when
 * each test starts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using YONETICIv02.Models;
using Xunit;

namespace YONETICIv02.Tests
{
    [Collection("forms")]
    public class CashTests : PersonTestBase
    {
        static string[] Cells(DataGridViewRow row)
        {
            // Cell 0 is left out, and the rest come back as text so that whole rows can be
            // compared.
            return row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToString(c.Value)).ToArray();
        }

        [Fact]
        public void PaymentBookedByKasayaisleIsListedUnderTheDefaultBox()
        {
            anaform.kasayaisle(0, "AİDAT", new DateTime(2026, 3, 5), 150m, "Ayşe Kaya - Mart", 1);
            anaform.kasayaisle(1, "FATURA", new DateTime(2026, 3, 6), 40m, "Elektrik", 0);
            var form = new kasalist();
            form.Show();
            Assert.Equal("Ana Kasa", Find<ComboBox>(form, "cbKasa").Text);
            var rows = Find<DataGridView>(form, "dgKasa").Rows.Cast<DataGridViewRow>().ToList();
            // The income row shows its type, its date as dd.MM.yyyy, the description, the amount
            // and the receipt number 1 passed to kasayaisle; the totals give 150 − 40 = 110.
            Assert.Equal(new[] { "Gelir", "AİDAT", "05.03.2026", "Ayşe Kaya - Mart", "150.00 ₺", "1" }, Cells(rows[0]));
            Assert.Equal("Gider", rows[1].Cells[1].Value);
            Assert.Equal("150.00 ₺", Find<TextBox>(form, "txtGelir").Text);
            Assert.Equal("40.00 ₺", Find<TextBox>(form, "txtGider").Text);
            Assert.Equal("110.00 ₺", Find<TextBox>(form, "txtBakiye").Text);
        }

        [Fact]
        public void IncomeAndExpenseButtonsOpenTheCashEntryInTheirModes()
        {
            var form = new kasalist();
            form.Show();
            var seen = new System.Collections.Generic.List<string>();
            var afterSave = System.Data.ConnectionState.Open;
            // Both buttons open the same entry dialog, caught by its title, and for each one the
            // status text and the first listed type are recorded before a save is tried. Field and
            // Call reach private members by reflection, so an exception thrown inside the save
            // arrives wrapped in TargetInvocationException.
            using (new Dialog(StringTable.Get(64600), f =>
            {
                seen.Add(((TextBox)Field(f, "txtDurum")).Text + " " + ((ComboBox)Field(f, "cbTur")).Items[0]);
                // The entry's statement is a hidden string and fails; the connection is closed all the same.
                ((Control)Field(f, "txtTutar")).Text = "100";
                try { Call(f, "btnKaydet_Click", null, null); } catch (System.Reflection.TargetInvocationException) { afterSave = anaform.con.State; }
                f.Close();
            }))
            {
                Find<Button>(form, "btnGelirEkle").PerformClick();
                Find<Button>(form, "btnGiderEkle").PerformClick();
            }
            // The income button opens the entry as PASİF with AİDAT listed first, and the expense
            // button opens it as AKTİF with BAKIM TAMİR first.
            Assert.Equal(new[] { "PASİF AİDAT", "AKTİF BAKIM TAMİR" }, seen);
            Assert.Equal(System.Data.ConnectionState.Closed, afterSave);
            // Once both dialogs have closed, the static butondurum is left at the text of string
            // 62670.
            Assert.Equal(StringTable.Get(62670), kasalist.butondurum);
        }

        [Fact]
        public void NewBoxBecomesDefaultAndTheOldOneCanThenBeDeleted()
        {
            anaform.kasayaisle(0, "AİDAT", DateTime.Today, 150m, "Aidat", 0);
            var boxes = new kasayonetim();
            boxes.Show();
            var grid = Find<DataGridView>(boxes, "dgKasalar");
            // Before any change, Ana Kasa is the default box and holds the 150 just booked.
            Assert.Equal(new[] { "Ana Kasa", "Varsayılan", "150.00 ₺" }, Cells(grid.Rows[0]));
            using (var texts = new MessageBoxes(DialogResult.Yes))
            {
                using (new Dialog("kasabilgisi", f =>
                {
                    Find<TextBox>(f, "txtKasaAdi").Text = "Banka";
                    Find<Button>(f, "btnKaydet").PerformClick();
                }))
                    Find<Button>(boxes, "btnYeni").PerformClick();
                // Row 0 is still Ana Kasa, the default, so asking to delete it only brings up the
                // refusal message.
                grid.Rows[0].Selected = true;
                using (new Dialog("kasabilgisi", f => { Find<Button>(f, "btnSil").PerformClick(); f.Close(); }))
                    Call(boxes, "dgKasalar_CellDoubleClick", null, null);
                Assert.Equal("Varsayılan kasa silinemez. Öncellikle varsayılanı değiştirin...", texts.Texts.Last());

                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Banka").Selected = true;
                // Banka is made the default, which frees Ana Kasa for the deletion that follows.
                using (new Dialog("kasabilgisi", f => { Find<Button>(f, "btnVarsayilan").PerformClick(); f.Close(); }))
                    Call(boxes, "dgKasalar_CellDoubleClick", null, null);
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Ana Kasa").Selected = true;
                using (new Dialog("kasabilgisi", f => Find<Button>(f, "btnSil").PerformClick()))
                    Call(boxes, "dgKasalar_CellDoubleClick", null, null);
            }
            // Deleting Ana Kasa takes its 150 with it: only Banka remains, as the default with a
            // 0.00 balance, genelhesap is empty, and the reloaded settings point at Banka's id.
            Assert.Equal(new[] { "Banka", "Varsayılan", "0.00 ₺" }, Cells(grid.Rows.Cast<DataGridViewRow>().Single()));
            Assert.Equal(0L, Sql("select count(*) from genelhesap"));
            anaform.tanimlamayukle();
            Assert.Equal(Sql("select id from kasa").ToString(), anaform.varsayilankasaid);
        }

        [Fact]
        public void CashReportTotalsADateRange()
        {
            Sql("insert into kasa(siteid,adi) values(@p0,'Banka')", site);
            anaform.kasayaisle(0, "AİDAT", new DateTime(2026, 3, 5), 150m, "Mart aidatı", 0);
            anaform.kasayaisle(1, "FATURA", new DateTime(2026, 3, 20), 40m, "Elektrik", 0);
            anaform.kasayaisle(0, "AİDAT", new DateTime(2026, 4, 2), 70m, "Nisan", 0);
            // A 30 YARDIM income is written straight into genelhesap on 10 March, under Banka, the
            // newest box.
            Sql("insert into genelhesap(genelhesaptemsiteid,genelhesaptemkasaid,genelhesaptemislemtur,genelhesaptemtur,genelhesaptemtarih,genelhesaptemtutar) values(@p0,(select max(id) from kasa),0,'YARDIM','2026-03-10',30)", site);
            var form = new frmKasaRaporlari();
            form.Show();
            Find<DateTimePicker>(form, "dateIlk").Value = new DateTime(2026, 3, 1);
            Find<DateTimePicker>(form, "dateSon").Value = new DateTime(2026, 3, 31);
            // Worked case for March across all boxes: income 150 + 30 = 180, expense 40, balance
            // 140; the 70 booked on 2 April lies outside the range.
            Assert.Equal("Gelir : 180.00 ₺   Gider : 40.00 ₺   Bakiye : 140.00 ₺", Find<Label>(form, "lblToplam").Text);
            Find<ComboBox>(form, "cbKasa").SelectedIndex = 1;
            // Index 1 narrows the report to the box holding the kasayaisle movements and drops
            // Banka's 30, so 150 − 40 = 110. The printout follows this filter, showing the 110
            // balance and no YARDIM line.
            Assert.Equal("Gelir : 150.00 ₺   Gider : 40.00 ₺   Bakiye : 110.00 ₺", Find<Label>(form, "lblToplam").Text);
            string printed = null;
            using (new Dialog("xryazdir", f => { printed = f.Controls[0].Text; f.Close(); }))
                Find<Button>(form, "btnYazdir").PerformClick();
            Assert.Contains("Mart aidatı", printed);
            Assert.Contains("Bakiye : 110.00 ₺", printed);
            Assert.DoesNotContain("YARDIM", printed);
        }
    }
}
