/*
 * Shows the earning and expense category trees as nested tree nodes labelled with cumulative
 * balances. It also fills three labels: the earnings total, the expenses total and the difference
 * between them. Refresh rebuilds everything from the shared repository and runs once at
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyFinanceManager.PC
{
    /// <summary>
    /// Interaction logic for ucViewCategoriesTree.xaml
    /// </summary>
    public partial class ucViewCategoriesTree : UserControl
    {
        public ucViewCategoriesTree()
        {
            InitializeComponent();
            Refresh();
        }
        /// <summary>
        /// refresh
        /// </summary>
        internal void Refresh()
        {
            tvEarnings.Items.Clear();
            tvExpenses.Items.Clear();

            if (Objects.RepositoryCenter.Repository.EarningsCategorized != null)
            {
                AddNodes(Objects.RepositoryCenter.Repository.EarningsCategorized, tvEarnings.Items, 1);
                tbEarnings.Content = Objects.RepositoryCenter.Repository.EarningsCategorized.SaldoKumuliert.ToString("C");
            }

            if (Objects.RepositoryCenter.Repository.ExpensesCategorized != null)
            {
                // Factor -1 flips the sign of every expense node's amount. The total label below
                // is flipped the same way, so an expense total of -250 shows as 250.
                AddNodes(Objects.RepositoryCenter.Repository.ExpensesCategorized, tvExpenses.Items, -1);
                tbExpenses.Content = (Objects.RepositoryCenter.Repository.ExpensesCategorized.SaldoKumuliert * -1).ToString("C");
            }

            // This is the difference of the two cumulative totals as stored, without the sign flip
            // used for display.
            tbSaldo.Content = (Objects.RepositoryCenter.Repository.EarningsCategorized.SaldoKumuliert - Objects.RepositoryCenter.Repository.ExpensesCategorized.SaldoKumuliert).ToString("C");
        }

        /// <summary>
        /// Recursively mirrors the category tree. Each child becomes a node with the header "Name
        /// (amount)", where amount is SaldoKumuliert times faktor, and the child's own children go
        /// under that node.
        /// </summary>
        private void AddNodes(Objects.CatItem catItem, ItemCollection itemCollection, int faktor)
        {
            TreeViewItem item;
            foreach (var child in catItem)
            {
                item = new TreeViewItem();
                item.Header = string.Format("{0} ({1:C})", child.Name, child.SaldoKumuliert * faktor);

                itemCollection.Add(item);
                if (child.HasChildren) AddNodes(child, item.Items, faktor);
            }
        }
    }
}
