/*
 * Code-behind for the license manager control. Its constructor loads the XAML-defined layout
 * inside a guard so that a load failure is logged instead of thrown.
 */
using System;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for LicenseManagerControl.xaml
    /// </summary>
    public partial class LicenseManagerControl : UserControl
    {


        public LicenseManagerControl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Once the error is logged, the constructor returns normally, so callers get an
                // instance whose layout may be incomplete.
                Ac.Logging.LoggerInternal.WriteLine("ErrId:62fde3be2da943238fa904bfe4376514\nUnexpected error occurred", ex);
            }

        }
    }
}
