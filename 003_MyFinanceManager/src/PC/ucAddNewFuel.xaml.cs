/*
 * Edits a fuel record through a data provider declared in XAML and fills the station list from the
 * database's station names. When a box loses focus, it derives the amount of gas from the cost and
 * the price.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyFinanceManager.PC
{
    /// <summary>
    /// Interaction logic for ucAddNewFuel.xaml
    /// </summary>
    public partial class ucAddNewFuel : UserControl
    {
        public ucAddNewFuel()
        {
            InitializeComponent();
            foreach (var item in Objects.Database.NamesOfFuelstations)
            {
                Stations.Items.Add(item);
            }
        }

        /// <summary>
        /// Returns the object held by the FuelRecordDS provider resource, the same instance that
        /// LostFocus updates.
        /// </summary>
        public Objects.FuelRecord Value
        {
            get
            {
                ObjectDataProvider odp = this.FindResource("FuelRecordDS") as ObjectDataProvider;
                return odp.Data as Objects.FuelRecord;
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            BindingExpressionBase expression1, expression2;
            expression1 = BindingOperations.GetBindingExpressionBase(tbAmountOfGas, TextBox.TextProperty);
            // Pushing the text of both boxes into the record first makes the division below use
            // the numbers just typed.
            expression1.UpdateSource();

            expression2 = BindingOperations.GetBindingExpressionBase(tbGasprice, TextBox.TextProperty);
            expression2.UpdateSource();

            ObjectDataProvider odp = this.FindResource("FuelRecordDS") as ObjectDataProvider;
            Objects.FuelRecord value = odp.Data as Objects.FuelRecord;
            // A price of zero or less skips the division. Amount 60 with a gas price of 1.5 gives
            // 40.00.
            if (value.Gasprice > 0)
            {
                value.AmountOfGas = value.Amount / value.Gasprice;
                tbAmountOfGas.Text = value.AmountOfGas.ToString("N2");
                Console.WriteLine(string.Format("LostFocus: {1:N2}/{2:N3}={0:N2}", value.AmountOfGas, value.Amount, value.Gasprice));
            }
        }


    }
}
