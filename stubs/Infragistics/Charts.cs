// Plain stand-in for Infragistics' chart controls (no registry here serves them):
// only the types and members that PropertyChangedSample uses; it holds what it is given and draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
    public class XamDataChart : Control
    {
        public Collection<Axis> Axes { get; } = new Collection<Axis>();
        public Collection<Series> Series { get; } = new Collection<Series>();
    }

    public class Legend : Control
    {
    }

    public abstract class Axis : Control
    {
    }

    public class NumericXAxis : Axis
    {
    }

    public class NumericYAxis : Axis
    {
    }

    public enum MarkerType
    {
        Triangle
    }

    public abstract class Series : Control
    {
        /// <summary>
        /// Plain properties here, unlike Infragistics' dependency properties, so XAML bindings
        /// cannot target them.
        /// </summary>
        public IEnumerable ItemsSource { get; set; }
        public Legend Legend { get; set; }
    }

    public class ScatterLineSeries : Series
    {
        public NumericXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
        public MarkerType MarkerType { get; set; }
        public string XMemberPath { get; set; }
        public string YMemberPath { get; set; }
    }
}
