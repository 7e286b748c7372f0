/*
 * Dialog that records a new expense. The constructor fills the account list and the top-level
 * categories. Choosing a category reloads the subcategory list. OK parses the amount, appends a
 * PostingRecord stamped with the current time to the database's expenses and saves the database
 * before closing with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MyFinanceManager.Objects;

namespace MyFinanceManager
{
    public partial class NewExpence : Form
    {
        public NewExpence()
        {
            InitializeComponent();

            cbKonto.Items.AddRange(Database.NamesOfAccounts.ToArray());
            foreach (CatInfo cInfo in Helper.GetSubCatInfos(0, Repository.RepositoryCenterEx.CatInfos))
                cbKategorie.Items.Add(cInfo.Name);
        }

        private void cbKategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Eintrag n + 1 der Kategoriedatei hält die Unterkategorien der n-ten Kategorie
            int catId = cbKategorie.SelectedIndex + 1;
            // The list is emptied first so subcategories of an earlier choice never remain; a
            // category without subcategories leaves it empty.
            cbUnterkategorie.Items.Clear();
            if (Repository.RepositoryCenterEx.HasSubCat(catId))
            {
                foreach (CatInfo cInfo in Helper.GetSubCatInfos(catId, Repository.RepositoryCenterEx.CatInfos))
                    cbUnterkategorie.Items.Add(cInfo.Name);
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            double betrag;
            // TryParse uses the current culture; if the amount is not a number, the dialog stays
            // open and nothing is stored.
            if (!double.TryParse(tbBetrag.Text, out betrag))
            {
                MessageBox.Show("Der Betrag ist keine Zahl.", Text);
                return;
            }

            Database.Db.Expenses.Add(new PostingRecord
            {
                Amount = betrag,
                Time = DateTime.Now,
                AccountName = cbKonto.Text,
                CategoryName = cbKategorie.Text,
                SubCategoryName = cbUnterkategorie.Text,
                Description = tbBeschreibung.Text
            });
            Database.Db.Save();
            // The dialog is closed only after Save has returned.
            DialogResult = DialogResult.OK;
        }
    }
}
