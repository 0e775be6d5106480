/*
 * Code-behind for the standalone activation client info control. Its constructor only loads the
 * layout declared in XAML.
 */
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for ClientInfoStandaloneActivationControl.xaml
    /// </summary>
    public partial class ClientInfoStandaloneActivationControl : UserControl
    {
        public ClientInfoStandaloneActivationControl()
        {
            InitializeComponent();
        }
    }
}
