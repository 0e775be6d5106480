/*
 * Code-behind for the manual activation control. The constructor only loads its XAML layout, with
 * no error handling.
 */
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for ManualActivationControl.xaml
    /// </summary>
    public partial class ManualActivationControl : UserControl
    {
        public ManualActivationControl()
        {
            InitializeComponent();
        }
    }
}
