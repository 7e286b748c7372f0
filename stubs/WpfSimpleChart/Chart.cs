// Stand-in for the outside chart library WpfSimpleChart (not served by NuGet here): only the two
// types that ucViewCategoriesGraph creates, each keeping what it is given.
using System.Windows.Media;

namespace De.LarsHildebrandt.WpfControls.WpfSimpleChart
{
    public class ChartRow
    {
        public ChartRow(string text, double value, Color color)
        {
            Text = text;
            Value = value;
            Color = color;
        }

        public string Text { get; private set; }
        public double Value { get; private set; }
        public Color Color { get; private set; }
    }

    public class ChartLegendItem
    {
        public ChartLegendItem(string text, Color color)
        {
            Text = text;
            Color = color;
        }

        public string Text { get; private set; }
        public Color Color { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
