using System.Windows;

namespace TestFilterString
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {

    }
}
