/*
 * Scatters twenty red squares over the canvas and lets the user drag them. Pressing a square makes
 * it the drag target and captures the mouse on the canvas, so later moves and the release reach
 * the canvas even off the square; each move shifts the target by the pointer's change since the
 * previous move.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WpfApplication20 {
    public partial class MainWindow : Window {
        Point previousPoint;
        Rectangle draggingRect;
        Random random;
        
        public MainWindow() {
            InitializeComponent();
            random = new Random();
            for (int i = 0; i < 20; i++) {
                Rectangle rect = new Rectangle();
                rect.Width = 30;
                rect.Height = 30;
                rect.Fill = new SolidColorBrush(Colors.Red);
                rect.Stroke = new SolidColorBrush(Colors.Black);
                rect.StrokeThickness = 2;
                rect.MouseDown += Rectangle_MouseDown;
                // Random offsets of 0 to 789 and 0 to 589 place each square.
                Canvas.SetLeft(rect, random.Next(790));
                Canvas.SetTop(rect, random.Next(590));
                Panel.Children.Add(rect);
            }
        }

        void Rectangle_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            draggingRect = (Rectangle)sender;
            Panel.CaptureMouse();
        }

        void Canvas_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Point point = e.GetPosition(this);
            if (draggingRect != null)
                if (!previousPoint.Equals(new Point())) {
                    double relX = point.X - previousPoint.X;
                    double relY = point.Y - previousPoint.Y;
                    double left = Canvas.GetLeft(draggingRect);
                    double top = Canvas.GetTop(draggingRect);
                    Canvas.SetLeft(draggingRect, left + relX);
                    Canvas.SetTop(draggingRect, top + relY);
                }
            // Recorded on every move, dragging or not, so a drag's first step measures from the
            // last seen position.
            previousPoint = point;
        }

        void Canvas_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            draggingRect = null;
            Panel.ReleaseMouseCapture();
        }
    }
}
