/*
 * These xUnit tests drive the converter's MainWindow and TankquittungViewer through their
 * controls, reached by field name with Dialogs.Field. Export saves a fixed database, fills the
 * window's fields, ticks one format and clicks Start. Dialogs.CloseWhile gathers the titles of the
 * dialogs shown meanwhile. The tests check the StarMoney and MeinGeld output, when Start is
 * enabled, that a broken database throws before writing, and what the receipt viewer shows.
 * Parallel runs are off because the tests share the static Database.Db and the data files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MyFinanceManager.Objects;
using MyFinanceManager.PC.Converter;
using MyFinanceManager.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyFinanceManager.PC.Tests
{
    public class ExporterTests
    {
        /// <summary>
        /// Saves a database with "Geldbeutel" records before and after 2010-01-01, records of another
        /// account and one fuel record, then runs Start with the one format checked and the target
        /// file typed in; returns the lines of the written file and the titles of the dialogs shown.
        /// </summary>
        static string[] Export(string checkBox, string targetBox, out string[] dialogs)
        {
            // A file that does not exist gives an empty database, so only the records added below
            // are exported.
            Database.Init("missing.xml");
            Database.Db.Expenses.Add(Posting(10, new DateTime(2010, 3, 1), "Geldbeutel", "Lebensmittel", "Brot"));
            // This record belongs to another account; the assertions expect only Geldbeutel
            // records in either file, so the Girokonto earning is left out as well.
            Database.Db.Expenses.Add(Posting(99, new DateTime(2010, 3, 2), "Girokonto", "Miete", ""));
            // This record is dated before the From date of 2010-01-01 set on the window, so
            // neither export contains it.
            Database.Db.Expenses.Add(Posting(7, new DateTime(2009, 12, 31), "Geldbeutel", "Alt", ""));
            Database.Db.Expenses.Add(Posting(5, new DateTime(2010, 3, 2), "Geldbeutel", "Freizeit", "Kino"));
            Database.Db.Earnings.Add(Posting(20, new DateTime(2010, 3, 5), "Geldbeutel", "Geschenk", "Taschengeld"));
            Database.Db.Earnings.Add(Posting(1000, new DateTime(2010, 3, 5), "Girokonto", "Gehalt", ""));
            // The test expects the StarMoney export to show this single fuel record in one
            // Tankquittung dialog.
            Database.Db.Fuels.Add(new FuelRecord { Amount = 60, Mileage = 41200, Fuelstation = "Aral" });
            Database.Db.Save();
            var target = Path.GetTempFileName();
            // Six old lines are written first, so the exact line counts asserted later show that
            // the export replaced the file instead of appending.
            File.WriteAllText(target, "alte Datei\nalte Datei\nalte Datei\nalte Datei\nalte Datei\nalte Datei\n");

            using (var window = new MainWindow())
            {
                window.Show();
                // Points the window at the file that Db.Save has just written.
                Dialogs.Field<TextBox>(window, "tbFileName").Text = Filenames.FilenameDatabase;
                Dialogs.Field<DateTimePicker>(window, "dtpFrom").Value = new DateTime(2010, 1, 1);
                // Ticking a format box can open a dialog, as the enabling test shows, so the tick
                // is done inside CloseWhile.
                Dialogs.CloseWhile(() => Dialogs.Field<CheckBox>(window, checkBox).Checked = true);
                Dialogs.Field<TextBox>(window, targetBox).Text = target;
                // Only the dialogs raised by Start are returned; the one from ticking the box is
                // dropped.
                dialogs = Dialogs.CloseWhile(Dialogs.Field<Button>(window, "btStart").PerformClick).ToArray();
            }
            return File.ReadAllLines(target, Encoding.Default);
        }

        static PostingRecord Posting(double amount, DateTime time, string account, string category, string description)
        {
            return new PostingRecord { Amount = amount, Time = time, AccountName = account, CategoryName = category, Description = description };
        }

        [Fact]
        public void StartWritesTheStarMoneyFileAndShowsTheFuelReceipt()
        {
            string[] dialogs;
            var lines = Export("cbStarMoney", "tbStarmoney", out dialogs);

            // Exactly one dialog is expected, the fuel receipt.
            Assert.Equal(new[] { "Tankquittung" }, dialogs);
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("\"Saldo\";\"SdoWaehr\";", lines[0]);
            var rows = lines.Skip(1).Select(line => line.Split(';')).ToList();
            // Rows come in time order, and column 7 holds the amount, negated for expenses. Column
            // 0 is the running sum: -10, then -10 - 5 = -15, then -15 + 20 = 5.
            Assert.Equal(new[] { "-10", "-15", "5" }, rows.Select(row => row[0]));
            Assert.Equal(new[] { "-10", "-5", "20" }, rows.Select(row => row[7]));
            // Column 12 holds the quoted description.
            Assert.Equal(new[] { "\"Brot\"", "\"Kino\"", "\"Taschengeld\"" }, rows.Select(row => row[12]));
            // Column 29 holds the quoted category of the Kino expense.
            Assert.Equal("\"Freizeit\"", rows[1][29]);
        }

        [Fact]
        public void StartWritesTheMeinGeldFile()
        {
            string[] dialogs;
            var lines = Export("cbMeinGeld", "tbMeinGeld", out dialogs);

            Assert.Equal("!Type:Cash", lines[0]);
            // Joining lines with '|' turns each blank line between records into '||', so splitting
            // on it yields one string per record.
            var records = string.Join("|", lines.Skip(1)).Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, records.Length);
            // Skip(1) drops the D date line. In QIF, T carries the signed amount, M the
            // description and L the category, and ^ ends the record.
            Assert.Equal(new[] { "T-10", "P", "N", "MBrot", "LLebensmittel", "^" }, records[0].Split('|').Skip(1));
            Assert.Equal(new[] { "T20", "P", "N", "MTaschengeld", "LGeschenk", "^" }, records[2].Split('|').Skip(1));
            // The second record is the Kino expense, dated in the current culture's short date
            // format.
            Assert.Equal("D" + new DateTime(2010, 3, 2).ToShortDateString(), records[1].Split('|')[0]);
        }

        [Fact]
        public void StartIsEnabledOnlyWithAnExistingFileAndAFormat()
        {
            using (var window = new MainWindow())
            {
                window.Show();
                var start = Dialogs.Field<Button>(window, "btStart");
                var fileName = Dialogs.Field<TextBox>(window, "tbFileName");

                // GetTempFileName creates the file, so the database file exists but no format is
                // ticked yet.
                fileName.Text = Path.GetTempFileName();
                Assert.False(start.Enabled);

                // Ticking the box shows one dialog but leaves Start disabled until a target file
                // name is typed.
                var dialogs = Dialogs.CloseWhile(() => Dialogs.Field<CheckBox>(window, "cbMeinGeld").Checked = true);
                Assert.Single(dialogs);
                Assert.False(start.Enabled);
                Dialogs.Field<TextBox>(window, "tbMeinGeld").Text = "export.qif";
                Assert.True(start.Enabled);

                // The changed name points to a file that does not exist, which disables Start
                // again.
                fileName.Text = fileName.Text + ".fehlt";
                Assert.False(start.Enabled);
            }
        }

        [Fact]
        public void StartOnABrokenDatabaseFailsWithoutExporting()
        {
            var broken = Path.GetTempFileName();
            // Truncated XML whose elements are never closed.
            File.WriteAllText(broken, "<Database><Expenses>");
            var target = Path.GetTempFileName();

            using (var window = new MainWindow())
            {
                window.Show();
                Dialogs.Field<TextBox>(window, "tbFileName").Text = broken;
                Dialogs.CloseWhile(() => Dialogs.Field<CheckBox>(window, "cbStarMoney").Checked = true);
                Dialogs.Field<TextBox>(window, "tbStarmoney").Text = target;

                // The exception escapes PerformClick, and the log never reports the conversion as
                // finished.
                Assert.Throws<InvalidOperationException>(() => Dialogs.Field<Button>(window, "btStart").PerformClick());
                Assert.DoesNotContain("Konvertierung abgeschlossen", Dialogs.Field<RichTextBox>(window, "richTextBox1").Text);
            }
            // The target is still the empty file GetTempFileName made, so nothing was exported.
            Assert.Equal("", File.ReadAllText(target));
        }

        [Fact]
        public void TankquittungViewerShowsTheFuelRecord()
        {
            var fuel = new FuelRecord { Amount = 60, Gasprice = 1.459, AmountOfGas = 41.12, Fuelstation = "Aral", Mileage = 41200, Time = new DateTime(2010, 3, 3, 18, 15, 0) };

            using (var viewer = new TankquittungViewer(fuel))
            {
                Assert.Equal("Tankquittung", viewer.Text);
                // The text box holds exactly the record's ToString output.
                Assert.Equal(fuel.ToString(), Dialogs.Field<TextBox>(viewer, "tbQuittung").Text);
            }
        }
    }
}
