/*
 * Tests the NewExpence dialog and the category repositories against a data folder that is reset
 * before each test. The tests cover saving an expense through OK, refusing an amount that is not a
 * number, and subcategories that follow the chosen category. The dialog's private controls are
 * reached by reflection through Dialogs.Field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyFinanceManager.Objects;
using Xunit;

namespace MyFinanceManager.Tests
{
    public class NewExpenceTests
    {
        /// <summary>
        /// There are two entries with value 0 and two with value 1; the tests expect both 1-entries
        /// to show as subcategories of the first category, Auto.
        /// </summary>
        const string Categories = "0;Auto\n0;Lebensmittel\n1;Tanken\n1;Werkstatt\n";

        [Fact]
        public void OkSavesTheExpenseAndRefusesAnAmountThatIsNoNumber()
        {
            DataFolder.Reset("Geldbeutel\nGirokonto\n", Categories);
            using (var dialog = new NewExpence())
            {
                // The dialog is shown modelessly so that CloseWhile, which closes only modal
                // forms, closes the refusal message box and leaves the dialog open.
                dialog.Show();
                var ok = Dialogs.Field<Button>(dialog, "btOK");
                Dialogs.Field<TextBox>(dialog, "tbBetrag").Text = "zwölf";

                // Exactly one box, titled "Ausgabe", should appear, and neither the list nor the
                // database file may change.
                var closed = Dialogs.CloseWhile(ok.PerformClick);

                Assert.Equal(new[] { "Ausgabe" }, closed);
                Assert.Empty(Database.Db.Expenses);
                Assert.Equal("", File.ReadAllText(Filenames.FilenameDatabase));

                Dialogs.Field<TextBox>(dialog, "tbBetrag").Text = (12.5).ToString();
                Dialogs.Field<ComboBox>(dialog, "cbKonto").SelectedItem = "Girokonto";
                Dialogs.Field<ComboBox>(dialog, "cbKategorie").SelectedIndex = 0;
                Dialogs.Field<ComboBox>(dialog, "cbUnterkategorie").SelectedItem = "Werkstatt";
                Dialogs.Field<TextBox>(dialog, "tbBeschreibung").Text = "Reifen";
                ok.PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            // Reloads from the file so that the asserts check what was written to disk, not just
            // the in-memory list.
            Database.Init(Filenames.FilenameDatabase);
            var expense = Assert.Single(Database.Db.Expenses);
            Assert.Equal(12.5, expense.Amount);
            Assert.Equal("Girokonto", expense.AccountName);
            Assert.Equal("Auto", expense.CategoryName);
            Assert.Equal("Werkstatt", expense.SubCategoryName);
            Assert.Equal("Reifen", expense.Description);
        }

        [Fact]
        public void SubcategoriesFollowTheChosenCategory()
        {
            DataFolder.Reset("Geldbeutel\n", Categories);
            using (var dialog = new NewExpence())
            {
                var categories = Dialogs.Field<ComboBox>(dialog, "cbKategorie");
                var subcategories = Dialogs.Field<ComboBox>(dialog, "cbUnterkategorie");
                Assert.Equal(new object[] { "Auto", "Lebensmittel" }, categories.Items.Cast<object>());

                categories.SelectedIndex = 0;
                Assert.Equal(new object[] { "Tanken", "Werkstatt" }, subcategories.Items.Cast<object>());

                categories.SelectedIndex = 1;
                Assert.Empty(subcategories.Items);
            }
        }

        [Fact]
        public void RepositoriesReadTheirOwnFileAndKnowWhichCategoriesHaveChildren()
        {
            // The third file holds the income categories, separate from the expense categories.
            DataFolder.Reset("", Categories, "0;Gehalt\n");

            Assert.True(Repository.RepositoryCenterEx.HasSubCat(1));
            // No entry carries value 2, so category 2 has no children.
            Assert.False(Repository.RepositoryCenterEx.HasSubCat(2));
            Assert.Equal("Gehalt", Assert.Single(Repository.RepositoryCenterIn.CatInfos).Name);
        }
    }
}
