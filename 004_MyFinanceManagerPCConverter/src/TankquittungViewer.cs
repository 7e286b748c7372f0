/*
 * Read-only dialog that shows the given fuel record's ToString text.
 */
using System.Windows.Forms;
using MyFinanceManager.Objects;

namespace MyFinanceManager.PC.Converter
{
  public partial class TankquittungViewer : Form
  {
    public TankquittungViewer(FuelRecord fuelRecord) {
      InitializeComponent();

      tbQuittung.Text = fuelRecord.ToString();
    }
  }
}
