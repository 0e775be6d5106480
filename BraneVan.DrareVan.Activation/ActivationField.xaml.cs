using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for ActivationField.xaml
    /// </summary>
    public partial class ActivationField : UserControl
    {
        public ActivationField()
        {
            // Assigns ActivationTextBox from the XAML; it is null before this call.
            InitializeComponent();
        }
    }
}
