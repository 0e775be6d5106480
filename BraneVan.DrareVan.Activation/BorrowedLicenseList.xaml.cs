/*
 * Code-behind that only builds the borrowed license list's XAML layout.
 */
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    public partial class BorrowedLicenseList : UserControl
    {
        public BorrowedLicenseList()
        {
            InitializeComponent();
        }
    }
}
