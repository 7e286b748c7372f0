/*
 * Main window that binds all its controls to the repository's database and switches which detail
 * panel is visible. Selecting an entry in the earnings or expenses list rebinds the posting-record
 * viewer to that entry, the category button shows a freshly rebuilt category view, and changing
 * tabs shows either the record viewer or the graph. All handlers work on the visibility of the
 * same viewers, so the last handler to run decides what is shown.
 */
namespace MyFinanceManager.PC
{
    using System.Windows;
    using System.Windows.Controls;
    using MyFinanceManager.Objects;
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// Interaktionslogik für Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Damit die Kommastelle zwischen Euro und Cent auch mit deutsch angezeigt wird
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            this.InitializeComponent();
            // Set after InitializeComponent; bindings resolve against the database unless a
            // control gets its own DataContext, as postingRecordViewer does below.
            this.DataContext = RepositoryCenter.Repository.Database;
        }

        private void Earnings_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, SelectedItem is null and the viewer is left unbound.
            postingRecordViewer.DataContext = earnings.SelectedItem;
        }

        private void Expenses_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            postingRecordViewer.DataContext = expenses.SelectedItem;
        }

        private void btCat_Click(object sender, RoutedEventArgs e)
        {
            graphViewer.Visibility = Visibility.Hidden;
            // Refresh runs before the viewer is shown so its trees match the current repository
            // data.
            catViewer.Refresh();
            catViewer.Visibility = Visibility.Visible;
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Hide all children
            if (startpage != null) startpage.Visibility = Visibility.Hidden;
            if (catViewer != null) catViewer.Visibility = Visibility.Hidden;

            // The null checks guard against calls made before the named controls exist.
            if (postingRecordViewer != null && graphViewer != null)
            {
                // Indices 0 and 1 show the record viewer and 2 shows the graph; any other index
                // leaves both as they were, so only the start page and category viewer end up
                // hidden.
                switch (outlookControl.SelectedIndex)
                {
                    case 0:
                        postingRecordViewer.Visibility = Visibility.Visible;
                        graphViewer.Visibility = Visibility.Hidden;
                        break;
                    case 1:
                        postingRecordViewer.Visibility = Visibility.Visible;
                        graphViewer.Visibility = Visibility.Hidden;
                        break;
                    case 2:
                        postingRecordViewer.Visibility = Visibility.Hidden;
                        graphViewer.Visibility = Visibility.Visible;
                        break;
                }
            }
        }
    }
}
