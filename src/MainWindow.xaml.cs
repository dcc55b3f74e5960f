using System.Windows;

namespace TestFilterString
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            // Set after InitializeComponent; every binding in the window resolves against this
            // view model.
            DataContext = new ViewModel();
        }
    }
}
