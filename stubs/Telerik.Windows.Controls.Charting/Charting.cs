// Stand-in for the charting control (assembly Telerik.Windows.Controls.Charting), which no package
// registry serves: only what src/ uses, written from those callers. One bar and one item label per item.
namespace Telerik.Windows.Controls {
    using System.Collections;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.Charting;

    public class RadChart : Decorator {
        public RadChart() {
            this.Child = this.DefaultView.ChartArea;
        }

        public ChartView DefaultView { get; } = new ChartView();

        public IEnumerable ItemsSource {
            set { this.DefaultView.ChartArea.Show(value); }
        }
    }
}

namespace Telerik.Windows.Controls.Charting {
    using System;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public class ChartView {
        public ChartArea ChartArea { get; } = new ChartArea();
    }

    /// <summary>
    /// The bars side by side, each under its label; the transparent background lets clicks on the
    /// empty area reach it too.
    /// </summary>
    public class ChartArea : StackPanel {
        public ChartArea() {
            this.Orientation = Orientation.Horizontal;
            this.Background = Brushes.Transparent;
        }

        internal void Show(IEnumerable items) {
            this.Children.Clear();
            foreach (object item in items) {
                StackPanel bar = new StackPanel { VerticalAlignment = VerticalAlignment.Bottom, Margin = new Thickness(4, 0, 4, 0) };
                bar.Children.Add(new SeriesItemLabel { Content = item, HorizontalAlignment = HorizontalAlignment.Center });
                bar.Children.Add(new Rectangle { Width = 30, Height = Convert.ToDouble(item), Fill = Brushes.SteelBlue });
                this.Children.Add(bar);
            }
        }
    }

    public class SeriesItemLabel : ContentControl {
    }
}
