/*
 * Draws two pie charts, one for earnings and one for expenses, with one slice and one legend entry
 * per top-level category of the shared repository trees. Each slice shows the category name with
 * its cumulative balance and gets a random shade: greens for earnings, reds for expenses. The four
 * collections are cleared and refilled in place. The recolor buttons just rebuild a chart, which
 * draws fresh random colors and reads current balances.
 */
using De.LarsHildebrandt.WpfControls.WpfSimpleChart;
using Objects = MyFinanceManager.Objects;
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace MyFinanceManager.PC
{
    /// <summary>
    /// Interaction logic for ucViewCategoriesGraph.xaml
    /// </summary>
    public partial class ucViewCategoriesGraph : UserControl
    {
        #region enum color
        private enum color
        {
            green,
            red
        }
        #endregion enum color

        #region prop PieLegendExp
        private ObservableCollection<ChartLegendItem> pieLegendExp = new ObservableCollection<ChartLegendItem>();

        public ObservableCollection<ChartLegendItem> PieLegendExp
        {
            get { return pieLegendExp; }
            set { pieLegendExp = value; }
        }
        #endregion prop PieLegendExp

        #region prop PieRowsExp
        private ObservableCollection<ChartRow> pieRowsExp = new ObservableCollection<ChartRow>();

        public ObservableCollection<ChartRow> PieRowsExp
        {
            get { return pieRowsExp; }
            set { pieRowsExp = value; }
        }
        #endregion prop PieRowsExp

        #region prop PieLegendEar
        private ObservableCollection<ChartLegendItem> pieLegendEar = new ObservableCollection<ChartLegendItem>();

        public ObservableCollection<ChartLegendItem> PieLegendEar
        {
            get { return pieLegendEar; }
            set { pieLegendEar = value; }
        }
        #endregion prop PieLegendEar

        #region prop PieRowsEar
        private ObservableCollection<ChartRow> pieRowsEar = new ObservableCollection<ChartRow>();

        public ObservableCollection<ChartRow> PieRowsEar
        {
            get { return pieRowsEar; }
            set { pieRowsEar = value; }
        }
        #endregion prop PieRowsEar

        /// <summary>
        /// Shared by all instances and seeded once, on the first GetColor call, from the current
        /// millisecond.
        /// </summary>
        private static Random gen;
        public ucViewCategoriesGraph()
        {
            InitializeComponent();
            PreparePieChartExp();
            PreparePieChartEar();
        }

        private void PreparePieChartEar()
        {
            PreparePieChart(Objects.RepositoryCenter.Repository.EarningsCategorized, pieRowsEar, pieLegendEar, color.green);
        }

        private void PreparePieChartExp()
        {
            PreparePieChart(Objects.RepositoryCenter.Repository.ExpensesCategorized, pieRowsExp, pieLegendExp, color.red);
        }

        private void PreparePieChart(Objects.CatItem items, ObservableCollection<ChartRow> rows, ObservableCollection<ChartLegendItem> legend, color colorKind)
        {
            // Clearing rather than replacing keeps the same collection instances that any bindings
            // hold.
            rows.Clear();
            legend.Clear();
            // Only direct children become slices; deeper levels are already included in their
            // SaldoKumuliert.
            foreach (var item in items)
            {
                // The row and its legend entry share one color so they match.
                var colorRow = GetColor(colorKind);
                // Adding 0.001 makes a category with no records yield 0.001 instead of zero.
                rows.Add(new ChartRow(item.NameAndSaldoKum, item.SaldoKumuliert + 0.001, colorRow));
                legend.Add(new ChartLegendItem(item.NameAndSaldoKum, colorRow));
            }
        }

        private static Color GetColor(color colorKind)
        {
            if (gen == null) { gen = new Random(DateTime.Now.Millisecond); }
            Color result = Colors.Violet;
            switch (colorKind)
            {
                case color.green:
                    // Green is fixed at 255, red is random from 0 to 254 and blue is 0, giving
                    // shades between green and yellow.
                    result = Color.FromRgb((byte)gen.Next(255), 255, 0);
                    break;
                case color.red:
                    // Red is fixed at 255 and green is random from 0 to 254, giving shades from
                    // red through orange to yellow.
                    result = Color.FromRgb(255, (byte)gen.Next(255), 0);
                    break;
                default:
                    result = Color.FromRgb((byte)gen.Next(61), (byte)gen.Next(255), (byte)gen.Next(255));
                    break;
            }
            return result;
        }

        private void ReColorEarnings_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilding draws new colors and also picks up the current balances.
            PreparePieChartEar();
        }

        private void ReColorExpenses_Click(object sender, RoutedEventArgs e)
        {
            PreparePieChartExp();
        }
    }
}
