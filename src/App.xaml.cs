using System;
using System.Windows;

namespace WpfApplication20 {
    public partial class App : Application {
        protected override void OnStartup(StartupEventArgs e) {
            // A window's name on the command line, e.g. "MainWindow1", opens that window instead.
            if (e.Args.Length > 0)
                StartupUri = new Uri(e.Args[0] + ".xaml", UriKind.Relative);
            base.OnStartup(e);
        }
    }
}
