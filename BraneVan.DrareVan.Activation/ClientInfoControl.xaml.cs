using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for ClientInfoControl.xaml
    /// </summary>
    public partial class ClientInfoControl : UserControl
    {
        public ClientInfoControl()
        {
            // Loads the XAML layout; any load error propagates out of this constructor.
            InitializeComponent();
        }
    }
}
