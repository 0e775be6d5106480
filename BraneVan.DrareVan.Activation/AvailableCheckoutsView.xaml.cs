/*
 * Code-behind for the available checkouts view. The constructor only builds the layout declared in
 * XAML and adds no behavior.
 */
using BraneVan.DrareVan.Activation.Models;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for AvailableCheckoutsView.xaml
    /// </summary>
    public partial class AvailableCheckoutsView : UserControl
    {

        public AvailableCheckoutsView()
        {
            InitializeComponent();
        }

    }
}
