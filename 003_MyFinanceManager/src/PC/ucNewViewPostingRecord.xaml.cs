/*
 * Lists posting records with a detail area bound to the selected one, and appends the record held
 * by the NewPosting control to that list on the add button. A categories file name given to this
 * control is handed on to NewPosting.
 */
using System.Windows;
using System.Windows.Controls;
using MyFinanceManager.Objects;

namespace MyFinanceManager.PC {
    /// <summary>
    /// Interaction logic for ucNewViewPostingRecord.xaml
    /// </summary>
    public partial class ucNewViewPostingRecord : UserControl {
        
        private string filenameCategories;
        /// <summary>
        /// The setter copies the value into NewPosting as well, so both hold the same name only
        /// when it is set through this property; the getter returns the stored copy.
        /// </summary>
        public string FilenameCategories {
            set {
                filenameCategories = value;
                NewPosting.FilenameCategories = value;
            } get{
                return filenameCategories;
            }
        }

        public ucNewViewPostingRecord() {
            this.InitializeComponent();
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            this.contentArea.DataContext = this.itemsArea.SelectedItem;
        }

        private void AddNewPosting_Click(object sender, RoutedEventArgs e) {
            PostingRecord record = NewPosting.Value;

            // The cast yields null when ItemsSource is unset or of another type, and then the new
            // record is dropped.
            System.Collections.Generic.List<PostingRecord> list = this.itemsArea.ItemsSource as System.Collections.Generic.List<PostingRecord>;
            if(list != null){
                list.Add(record);
            }
        }
    }
}
