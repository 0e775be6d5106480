/*
 * Code-behind for NLMView. The constructor loads the layout and logs any exception through the
 * imported logger instead of throwing it.
 */
using Ac.Logging;
using System;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for NLMControl.xaml
    /// </summary>
    public partial class NLMView : UserControl
    {
        public NLMView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // The control is still constructed after this, even if its layout did not finish
                // loading.
                LoggerInternal.WriteLine("ErrId:892149b4-4a32-406e-9fdf-31807802cbfe\nUnexpected error occurred", ex);
            }
        }
    }
}
