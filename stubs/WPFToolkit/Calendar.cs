// Stand-in for the outside library WPFToolkit (not served by NuGet here): its calendar went into
// WPF itself as System.Windows.Controls.Calendar, so this one is WPF's own.
namespace Microsoft.Windows.Controls
{
    public class Calendar : System.Windows.Controls.Calendar
    {
    }
}
