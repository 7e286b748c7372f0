/*
 * Shows categorized earnings and expenses as two trees with cumulative totals. Each Refresh
 * rebuilds both trees from the repository and skips a side whose category root is null.
 */
namespace MyFinanceManager.PC
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using MyFinanceManager.Objects;

    /// <summary>
    /// Interaktionslogik für ucSaldo.xaml
    /// </summary>
    public partial class ucSaldo : UserControl
    {
        public ucSaldo()
        {
            this.InitializeComponent();
        }

        internal void Refresh()
        {
            // Clearing first keeps repeated Refresh calls from adding duplicate nodes.
            tvEarnings.Items.Clear();
            tvExpenses.Items.Clear();            
            if (RepositoryCenter.Repository.EarningsCategorized!=null)
            {
                AddNodes(RepositoryCenter.Repository.EarningsCategorized, tvEarnings.Items, 1);  
                tbEarnings.Content = RepositoryCenter.Repository.EarningsCategorized.SaldoKumuliert.ToString("C");
            }
            if (RepositoryCenter.Repository.ExpensesCategorized!=null)
            {
                AddNodes(RepositoryCenter.Repository.ExpensesCategorized, tvExpenses.Items, -1);
                // Expense totals flip sign for display, so a SaldoKumuliert of -250 shows as
                // 250,00 € under the de-DE culture.
                tbExpenses.Content = (RepositoryCenter.Repository.ExpensesCategorized.SaldoKumuliert*-1).ToString("C");
            }
        }

        /// <summary>
        /// Adds one node per child of catItem, not the root, headed with its name and total times
        /// faktor, then recurses into that child so its own children nest beneath it; with faktor
        /// -1, a child "Rent" at -40 reads "Rent (40,00 €)".
        /// </summary>
        void AddNodes(CatItem catItem, ItemCollection itemCollection, int faktor)
        {
            foreach (var item in catItem)
            {
                TreeViewItem parentItem = new TreeViewItem();
                parentItem.Header = String.Format("{0} ({1:C})", item.Name, item.SaldoKumuliert*faktor);
                itemCollection.Add(parentItem);
                if (item.HasChildren)
                {
                    AddNodes(item, parentItem.Items, faktor);
                }
            }
        }
    }
}
