/*
 * Draws a small red dot at the mouse position while a button is held over the panel. A press sets
 * the dragging flag and captures the mouse; each move stores the pointer position and redraws only
 * while dragging; a release redraws once more, then clears the flag and the capture. Each redraw
 * renders the dot into a new bitmap the size of the window and shows it in Image1, replacing the
 * previous bitmap, so only the latest dot is visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WpfApplication20 {
    public partial class MainWindow1 : Window {
        const int w = 10;
        const int h = 10;

        bool isDragging;
        Point previousPoint;

        public MainWindow1() {
            InitializeComponent();

            for (int i = 0; i < 1000; i++) {
                this.ImagePanel.Children.Add(new Image { Width = 1000, Height = 1000 });
            }
        }

        private void Panel_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            previousPoint = e.GetPosition(this);
            if(isDragging)
                Update();
        }

        private void Panel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Update();
            isDragging = false;
            Panel.ReleaseMouseCapture();
        }

        private void Panel_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            isDragging = true;
            Panel.CaptureMouse();
            // Draws at the position stored by the last move, not at the press point itself.
            Update();
        }

        void Update() {
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();
            drawingContext.DrawEllipse(new SolidColorBrush(Colors.Red), new Pen(new SolidColorBrush(Colors.Black), 2), previousPoint, 5, 5);
            drawingContext.Close();

            RenderTargetBitmap bmp = new RenderTargetBitmap((int)ActualWidth, (int)ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(drawingVisual);

            this.Image1.Source = bmp;
            GC.Collect();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            Image1.Width = ActualWidth;
            Image1.Height = ActualHeight;
        }
    }
}
