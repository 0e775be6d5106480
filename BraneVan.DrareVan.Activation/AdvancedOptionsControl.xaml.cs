/*
 * Code-behind for the advanced options control. The constructor only loads its XAML layout and
 * does not guard against load errors.
 */
using System.Windows;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for AdvancedOptionsControl.xaml
    /// </summary>
    public partial class AdvancedOptionsControl : UserControl
    {
        public AdvancedOptionsControl()
        {
            InitializeComponent();
        }
    }
}
