namespace LabelsForegroundFill {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Charting;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        internal Telerik.Windows.Controls.RadChart RadChart1;

        private bool _contentLoaded;

        /// <summary>
        /// MainWindow constructor
        /// </summary>
        public MainWindow() {
            this.InitializeComponent();

            //create sample data for the DataSeries
            DataSeries series = new DataSeries();
            series.Add(new DataPoint(10));
            series.Add(new DataPoint(20));
            series.Add(new DataPoint(30));
            series.Add(new DataPoint(40));
            series.Add(new DataPoint(50));

            //specify the series definition
            series.Definition = new BarSeriesDefinition();

            //add the series to the RadChart
            this.RadChart1.DefaultView.ChartArea.DataSeries.Add(series);

            this.RadChart1.CreateItemStyleDelegate = CreateItemStyle;
        }

        private Style CreateItemStyle(Control control, Style baseStyle, DataPoint dataPoint, DataSeries dataSeries) {
            if (dataPoint == null) {
                return baseStyle;
            }

            if (control is SeriesItemLabel) {
                Style style = new Style(baseStyle.TargetType);
                style.BasedOn = baseStyle;

                Brush foreground = new SolidColorBrush(Colors.Red);
                Brush fill = new SolidColorBrush(Colors.Black);

                style.Setters.Add(new Setter(Control.ForegroundProperty, foreground));
                style.Setters.Add(new Setter(SeriesItemLabel.FillProperty, fill));

                return style;
            }

            return baseStyle;
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/LabelsForegroundFill;component/mainwindow.xaml", System.UriKind.Relative);

            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RadChart1 = ((Telerik.Windows.Controls.RadChart)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
