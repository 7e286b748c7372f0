using System.Windows.Controls;

namespace MyFinanceManager.PC {
    /// <summary>
    /// Interaction logic for ucViewPostingRecord.xaml: shows the PostingRecord given as DataContext.
    /// </summary>
    public partial class ucViewPostingRecord : UserControl {
        public ucViewPostingRecord() {
            InitializeComponent();
        }
    }
}
