/*
 * Code-behind for the license list control. Construction loads the XAML layout and logs any
 * exception raised there rather than passing it to the caller.
 */
using System;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for LicenseList.xaml
    /// </summary>
    public partial class LicenseList : UserControl
    {
        public LicenseList()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Swallowing the exception lets the control still be created even if its layout
                // failed to load.
                Ac.Logging.LoggerInternal.WriteLine("ErrId:cbad2870047c430cb9515984a56989b2\nUnexpected error occurred", ex);
            }
        }
    }
}
