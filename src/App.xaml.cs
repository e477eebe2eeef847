using System.Windows;

namespace WpfApplication20 {
    public partial class App : Application {
    }
}
