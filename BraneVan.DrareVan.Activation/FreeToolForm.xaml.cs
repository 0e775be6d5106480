using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for FreeToolForm.xaml
    /// </summary>
    public partial class FreeToolForm : UserControl
    {
        public FreeToolForm()
        {
            // Loads the XAML layout; any load error propagates out of this constructor.
            InitializeComponent();
        }
    }
}
