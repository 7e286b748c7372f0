using System.Windows.Controls;

namespace MyFinanceManager.PC {
    /// <summary>
    /// Interaction logic for ucViewAccounts.xaml
    /// </summary>
    public partial class ucViewAccounts : UserControl {
        public ucViewAccounts() {
            // Builds the element tree from ucViewAccounts.xaml, currently one empty grid.
            this.InitializeComponent();
        }
    }
}
