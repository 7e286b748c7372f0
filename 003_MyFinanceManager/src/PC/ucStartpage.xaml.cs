using System.Windows.Controls;

namespace MyFinanceManager.PC {
    /// <summary>
    /// Interaction logic for ucStartpage.xaml
    /// </summary>
    public partial class ucStartpage : UserControl {
        public ucStartpage() {
            // Builds the element tree declared in ucStartpage.xaml; it holds one empty grid.
            InitializeComponent();
        }
    }
}
