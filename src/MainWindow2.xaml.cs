/*
 * Keeps the ellipse centred on the mouse pointer within the grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication20 {
    public partial class MainWindow2 : Window {
        public MainWindow2() {
            InitializeComponent();
            wnd.MouseMove += wnd_MouseMove;
        }

        private void wnd_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            var pos = e.GetPosition(grid);
            // E.g. a 20-wide ellipse with the pointer at X 100 gets left margin 90.
            ellipse.Margin = new Thickness(pos.X - ellipse.Width / 2, pos.Y - ellipse.Height / 2, 0, 0);
        }
    }
}
