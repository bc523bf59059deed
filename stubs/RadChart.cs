// Stand-in for Telerik UI for WPF's RadChart, which is commercial and served by no package registry:
// only the members that LabelsForegroundFill uses. It draws each point of each series as a bar with a
// label showing its value, and styles both through CreateItemStyleDelegate.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Telerik.Windows.Controls.Charting;

    public class RadChart : ContentControl {

        public RadChart() {
            // The chart is drawn once, when the control is loaded, so points or series added later
            // are not shown; Telerik's RadChart updates as its data changes.
            this.Loaded += (sender, e) => this.Draw();
        }

        public ChartDefaultView DefaultView { get; } = new ChartDefaultView();

        public Func<Control, Style, DataPoint, DataSeries, Style> CreateItemStyleDelegate { get; set; }

        private void Draw() {
            StackPanel bars = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Bottom };
            double max = this.DefaultView.ChartArea.DataSeries.SelectMany(series => series).Max(point => (double?)point.YValue) ?? 0;

            foreach (DataSeries series in this.DefaultView.ChartArea.DataSeries) {
                foreach (DataPoint point in series) {
                    StackPanel item = new StackPanel { Margin = new Thickness(10, 0, 10, 0), VerticalAlignment = VerticalAlignment.Bottom };
                    item.Children.Add(this.Styled(new SeriesItemLabel { Content = point.YValue }, Control.ForegroundProperty, Brushes.Black, point, series));
                    item.Children.Add(this.Styled(new Bar { Width = 40, Height = point.YValue / max * (this.ActualHeight - 40) }, Control.BackgroundProperty, Brushes.SteelBlue, point, series));
                    bars.Children.Add(item);
                }
            }

            this.Content = bars;
        }

        private Control Styled(Control control, DependencyProperty property, Brush brush, DataPoint point, DataSeries series) {
            Style baseStyle = new Style(control.GetType());
            baseStyle.Setters.Add(new Setter(property, brush));
            control.Style = this.CreateItemStyleDelegate?.Invoke(control, baseStyle, point, series) ?? baseStyle;
            return control;
        }
    }
}

namespace Telerik.Windows.Controls.Charting {
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    public class ChartDefaultView {
        public ChartArea ChartArea { get; } = new ChartArea();
    }

    public class ChartArea {
        public Collection<DataSeries> DataSeries { get; } = new Collection<DataSeries>();
    }

    public class DataSeries : Collection<DataPoint> {
        /// <summary>
        /// Definition is never read here, so every series is drawn as bars; in Telerik's RadChart
        /// the series definition chooses how the series is drawn.
        /// </summary>
        public BarSeriesDefinition Definition { get; set; }
    }

    public class DataPoint {
        public DataPoint(double yValue) {
            this.YValue = yValue;
        }

        public double YValue { get; }
    }

    public class BarSeriesDefinition {
    }

    public class Bar : Control {
        protected override void OnRender(DrawingContext drawingContext) {
            drawingContext.DrawRectangle(this.Background, null, new Rect(this.RenderSize));
        }
    }

    public class SeriesItemLabel : ContentControl {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register(
            "Fill", typeof(Brush), typeof(SeriesItemLabel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        protected override void OnRender(DrawingContext drawingContext) {
            drawingContext.DrawRectangle((Brush)this.GetValue(FillProperty), null, new Rect(this.RenderSize));
        }
    }
}
