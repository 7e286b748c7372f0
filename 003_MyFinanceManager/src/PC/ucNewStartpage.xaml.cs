using System.Windows.Controls;

namespace MyFinanceManager.PC {
	/// <summary>
	/// Interaction logic for ucNewStartpage.xaml
	/// </summary>
	public partial class ucNewStartpage : UserControl {
		public ucNewStartpage() {
			// Builds the element tree declared in ucNewStartpage.xaml, one empty grid.
			this.InitializeComponent();
		}
	}
}
