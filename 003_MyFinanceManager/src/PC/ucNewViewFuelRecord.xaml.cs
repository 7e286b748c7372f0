/*
 * Lists fuel records with a detail area bound to whichever one is selected, and appends the record
 * held by the NewPosting control to that list when the add button is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using MyFinanceManager.Objects;

namespace MyFinanceManager.PC {
    /// <summary>
    /// Interaction logic for ucNewViewFuelRecord.xaml
    /// </summary>
    public partial class ucNewViewFuelRecord : UserControl {
        public ucNewViewFuelRecord() {
            this.InitializeComponent();
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // With no selection, SelectedItem is null and so is the detail area's data context.
            this.contentArea.DataContext = this.itemsArea.SelectedItem;
        }

        private void AddNewPosting_Click(object sender, RoutedEventArgs e) {
            FuelRecord record = NewPosting.Value;

            // The cast yields null when ItemsSource is unset or not a List<FuelRecord>, and then
            // the new record is dropped.
            System.Collections.Generic.List<FuelRecord> list = this.itemsArea.ItemsSource as System.Collections.Generic.List<FuelRecord>;
            if(list != null){
                list.Add(record);
            }
        }
    }
}
