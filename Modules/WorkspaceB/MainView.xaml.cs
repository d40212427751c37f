using System.Windows.Controls;

namespace Prism2Demo.Modules.WorkspaceB
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView
    {
        public MainView()
        {
            // Builds the XAML-defined content, which must exist before the view goes into a
            // region.
            InitializeComponent();
        }
    }
}
