using System.Windows.Controls;

namespace Prism2Demo.Modules.Navigator
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        public MainView()
        {
            // Loads the XAML markup; without it the control stays empty.
            InitializeComponent();
        }
    }
}
