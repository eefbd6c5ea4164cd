/*
 * Binds a fixed integer array to the chart and routes clicks on series item labels to a handler.
 * One mouse-up handler on the chart area climbs the visual tree from the clicked element looking
 * for a label.
 */
namespace Clickable_ItemLabels {
    using System.Windows;
    using System.Windows.Media;
    using Telerik.Windows.Controls.Charting;

    public partial class MainWindow : Window {
        int[] dataArray = new int[] { 326, 136, 278, 302, 288, 211, 144, 64, 155, 121 };

        public MainWindow() {
            this.InitializeComponent();
            this.RadChart1.ItemsSource = this.dataArray;
            this.RadChart1.DefaultView.ChartArea.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(ChartArea_MouseLeftButtonUp);
        }

        /// <summary>
        /// Returns obj itself when it is a T, else its nearest T ancestor, or null once the tree
        /// root is passed without a match.
        /// </summary>
        T GetParent<T>(DependencyObject obj) where T : DependencyObject {
            if (obj == null)
                return null;

            if (obj is T)
                return (T)obj;

            DependencyObject parentObj = VisualTreeHelper.GetParent(obj);
            return GetParent<T>(parentObj);
        }

        void ChartArea_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // The original source is the innermost element hit, so the search climbs from it;
            // clicks outside any label yield null and are ignored.
            SeriesItemLabel itemLabel = GetParent<SeriesItemLabel>(e.OriginalSource as DependencyObject);
            if (itemLabel != null) {
                this.SeriesItemLabel_Click(itemLabel, e);
            }
        }

        void SeriesItemLabel_Click(SeriesItemLabel label, System.Windows.Input.MouseButtonEventArgs e) {
            MessageBox.Show("Item label is clicked!");
        }
    }
}
