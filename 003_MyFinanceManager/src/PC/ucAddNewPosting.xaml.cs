using System.Windows.Controls;
using System.Windows.Data;

namespace MyFinanceManager.PC
{
    /// <summary>
    /// Interaction logic for ucAddNewPosting.xaml
    /// </summary>
    public partial class ucAddNewPosting : UserControl
    {
        public ucAddNewPosting()
        {
            InitializeComponent();
            // The combo box is editable, so an account not in this list can still be typed.
            foreach (var item in Objects.Database.NamesOfAccounts)
            {
                Accounts.Items.Add(item);
            }
        }

        /// <summary>
        /// The category file; its top-level category names fill the category list.
        /// </summary>
        public string FilenameCategories
        {
            set
            {
                Categories.Items.Clear();
                foreach (var item in Objects.Helper.GetSubCatNames(0, value))
                {
                    Categories.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// This is the PostingRecord created by the PostingRecordDS provider that the form binds to.
        /// </summary>
        public Objects.PostingRecord Value
        {
            get
            {
                ObjectDataProvider odp = this.FindResource("PostingRecordDS") as ObjectDataProvider;
                return odp.Data as Objects.PostingRecord;
            }
        }
    }
}
