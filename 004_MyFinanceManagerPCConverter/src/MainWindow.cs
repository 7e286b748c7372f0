/*
 * A form that exports the cash postings of a MyFinanceManager XML database as a StarMoney CSV
 * file, a Mein Geld QIF file, or both. Picking the database and ticking an export box each re-run
 * ValidateButtonStart, so Start is enabled only when the inputs are complete. Start first calls
 * Database.Init, then builds the lines for each ticked format from Database.Db and writes them to
 * the chosen path. Every step is also logged with a timestamp in the rich text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyFinanceManager.Objects;
using System.IO;
using System.Text;

namespace MyFinanceManager.PC.Converter
{
  public partial class MainWindow : Form
  {

    const string StarMoneyHeader = "\"Saldo\";\"SdoWaehr\";\"AgBlz\";\"AgKto\";\"AgName1\";\"Storno\";\"OrigBtg\";\"Betrag\";\"BtgWaehr\";\"OCMTBetr\";\"OCMTWaehr\";\"Textschl\";\"VWZ1\";\"VWZ2\";\"VWZ3\";\"VWZ4\";\"VWZ5\";\"VWZ6\";\"VWZ7\";\"VWZ8\";\"VWZ9\";\"VWZ10\";\"VWZ11\";\"VWZ12\";\"VWZ13\";\"VWZ14\";\"BuchDatum\";\"WertDatum\";\"Primanota\";\"Kategorie\";\"Unterkat\";\"Kostenst\";\"BuchText\"";
    /// <summary>
    /// Placeholder 8 is the newline, so each record opens its own line after the header.
    /// Placeholder 0 is the running balance, 1 is the signed amount (used three times), 2 is the
    /// time (used twice), 3 to 5 are the purpose lines, and 6 and 7 are the category and
    /// subcategory.
    /// </summary>
    const string StarMoneyFormat = "{8}{0};\"EUR\";\"\";\"\";\"\";0;{1};{1};\"EUR\";{1};\"EUR\";0;\"{3}\";\"{4}\";\"{5}\";\"\";\"\";\"\";\"\";\"\";\"\";\"\";\"\";\"\";\"\";\"\";{2};{2};\"\";\"{6}\";\"{7}\";\"\";\"\"";

    const string MeinGeldHeader = "!Type:Cash";
    /// <summary>
    /// These are QIF fields: D is the date, T the amount, P and N are left empty, M is the memo and
    /// L the category. Placeholder 6 is passed as "^", which ends the record, and placeholder 7 is
    /// the newline around every field.
    /// </summary>
    const string MeinGeldFormat = "{7}D{0}{7}T{1}{7}P{2}{7}N{3}{7}M{4}{7}L{5}{7}{6}{7}";

    public MainWindow() {
      InitializeComponent();

      dtpFrom.Value = new DateTime(2009, 1, 1);
    }

    private void btSelect_Click(object sender, EventArgs e) {
      openFileDialog.Filter = "MFM-Database (*.xml)|*.xml";
      
      if (openFileDialog.ShowDialog() == DialogResult.OK) {
        tbFileName.Text = openFileDialog.FileName;
      }
    }

    /// <summary>
    /// The two export path boxes are also wired to this handler, so editing any of the three paths
    /// re-checks Start.
    /// </summary>
    private void tbFileName_TextChanged(object sender, EventArgs e) {
      ValidateButtonStart();
    }

    private void ValidateButtonStart() {
      // Each checked format also needs its output path, which a cancelled save dialog leaves empty.
      btStart.Enabled = !string.IsNullOrEmpty(tbFileName.Text) && File.Exists(tbFileName.Text) && (cbStarMoney.Checked || cbMeinGeld.Checked)
        && !(cbStarMoney.Checked && string.IsNullOrEmpty(tbStarmoney.Text)) && !(cbMeinGeld.Checked && string.IsNullOrEmpty(tbMeinGeld.Text));
    }

    private void btStart_Click(object sender, EventArgs e) {
      richTextBox1.Text = "";

      AppendToTextbox("Initialisiere Datenbank");
      // This call must come first, because every export below reads Database.Db.
      Database.Init(tbFileName.Text);
      AppendToTextbox("Konvertierung abgeschlossen");

      List<string> starMoneyData;
      if (cbStarMoney.Checked) {
        AppendToTextbox("Exportiere für Starmoney");
        starMoneyData = ExportExpensesAndEarningsStarmoney();
        SaveCollection(starMoneyData, tbStarmoney.Text);
      }
      List<string> meinGeldData;
      if (cbMeinGeld.Checked) {
        AppendToTextbox("Exportiere für Mein Geld");
        meinGeldData = ExportExpensesAndEarningsMeingeld();
        SaveCollection(meinGeldData, tbMeinGeld.Text);
      }

      // After the export, a modal viewer opens for each fuel entry, one after another. Each viewer
      // is disposed before the next one opens.
      foreach (var item in Database.Db.Fuels) {
        using (var viewer = new TankquittungViewer(item)) {
          viewer.ShowDialog();
        }
      }
    }

    private List<string> ExportExpensesAndEarningsMeingeld() {
      var allData = new List<string>();
      allData.Add(MeinGeldHeader);
      foreach (var item in Database.Db.Expenses) {
        int factor = -1;
        // Only postings on or after the picked date (time of day ignored) whose account is exactly
        // "Geldbeutel" are exported. Expenses are negated, so 12.50 becomes -12.5.
        if (item.Time.Date >= dtpFrom.Value.Date && item.AccountName == "Geldbeutel") {
          var str = string.Format(MeinGeldFormat, item.Time.ToShortDateString(), item.Amount * factor, "", "", item.Description, item.CategoryName, "^", Environment.NewLine);
          allData.Add(str);
          AppendToTextbox(item);
        }
      }

      foreach (var item in Database.Db.Earnings) {
        int factor = 1;
        if (item.Time.Date >= dtpFrom.Value.Date && item.AccountName == "Geldbeutel") {
          var str = string.Format(MeinGeldFormat, item.Time.ToShortDateString(), item.Amount * factor, "", "", item.Description, item.CategoryName, "^", Environment.NewLine);
          allData.Add(str);
          AppendToTextbox(item);
        }
      }

      return allData;
    }

    private List<string> ExportExpensesAndEarningsStarmoney() {
      // The balance starts at zero, not at an account balance, and runs over all expenses first,
      // then all earnings. For example, expenses of 10 and 5 followed by earnings of 20 give
      // balances of -10, -15 and 5.
      var saldo = 0.0;
      var allData = new List<string>();
      allData.Add(StarMoneyHeader);
      foreach (var item in Database.Db.Expenses) {
        int factor = -1;
        if (item.Time.Date >= dtpFrom.Value.Date && item.AccountName == "Geldbeutel") {
          saldo -= item.Amount;
          var str = string.Format(StarMoneyFormat, saldo, item.Amount * factor, item.Time, item.Description, "", "", item.CategoryName, item.SubCategoryName, Environment.NewLine);
          allData.Add(str);
          AppendToTextbox(item);
        }
      }

      foreach (var item in Database.Db.Earnings) {
        if (item.Time.Date >= dtpFrom.Value.Date && item.AccountName == "Geldbeutel") {
          saldo += item.Amount;
          var str = string.Format(StarMoneyFormat, saldo, item.Amount, item.Time, item.Description, "", "", item.CategoryName, item.SubCategoryName, Environment.NewLine);
          allData.Add(str);
          AppendToTextbox(item);
        }
      }

      return allData;
    }

    private void SaveCollection(List<string> strings, string filename) {
      // The old file is removed so that the appends below start from an empty file instead of
      // adding to it.
      if (File.Exists(filename)) {
        File.Delete(filename);
      }

      foreach (var item in strings) {
        // Strings are written as-is, with no separator, so line breaks come only from the record
        // formats. The system default encoding is used.
        File.AppendAllText(filename, item, Encoding.Default);
      }

      AppendToTextbox("Einträge in " + filename + " gespeichert.");
    }

    private void AppendToTextbox(PostingRecord item) {
      AppendToTextbox(string.Format("      Eintrag im Wert von '{0}€' aus Kategorie '{1}' konvertiert.", item.Amount, item.CategoryName));
    }

    private void AppendToTextbox(string text) {
      // The whole text is reassigned on each call, and only the first entry has no leading
      // newline.
      if (string.IsNullOrEmpty(richTextBox1.Text)) {
        richTextBox1.Text = DateTime.Now.ToLongTimeString() + " " + text;
      }
      else {
        richTextBox1.Text = richTextBox1.Text + Environment.NewLine + DateTime.Now.ToLongTimeString() + " " + text;
      }

    }

    private void cbMeinGeld_CheckedChanged(object sender, EventArgs e) {
      // Unticking keeps the old path but disables its box. Ticking opens the save dialog, and
      // cancelling it leaves the box unchanged.
      tbMeinGeld.Enabled = cbMeinGeld.Checked;
      if (tbMeinGeld.Enabled) {
        saveFileDialog.Filter = "MeinGeld-Export (*.qif)|*.qif";
        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
          tbMeinGeld.Text = saveFileDialog.FileName;
        }
      }
      ValidateButtonStart();
    }

    private void cbStarMoney_CheckedChanged(object sender, EventArgs e) {
      tbStarmoney.Enabled = cbStarMoney.Checked;
      if (tbStarmoney.Enabled) {
        saveFileDialog.Filter = "Starmoney-Export (*.csv)|*.csv";
        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
          tbStarmoney.Text = saveFileDialog.FileName;
        }
      }
      ValidateButtonStart();
    }

    private void btExit_Click(object sender, EventArgs e) {
      Dispose();
    }

  }
}
