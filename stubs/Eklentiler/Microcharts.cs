// Stand-in for Microcharts and Microcharts.Forms (not served by NuGet here): the chart's data, as
// the app sets it, and a view that holds it. Nothing is drawn: no renderer runs here.
using Xamarin.Forms;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float value)
        {
            Value = value;
        }

        public float Value { get; }
        public string ValueLabel { get; set; }
        public SkiaSharp.SKColor Color { get; set; }
    }

    public abstract class Chart
    {
        public IEnumerable<ChartEntry> Entries { get; set; }
        public float LabelTextSize { get; set; }
    }

    public class DonutChart : Chart
    {
    }
}

namespace Microcharts.Forms
{
    public class ChartView : View
    {
        public static readonly BindableProperty ChartProperty = BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView));

        public Chart Chart
        {
            get { return (Chart)GetValue(ChartProperty); }
            set { SetValue(ChartProperty, value); }
        }
    }
}
