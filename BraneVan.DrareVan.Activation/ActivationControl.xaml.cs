/*
 * Code-behind for the activation user control. Its constructor loads the layout declared in XAML
 * and logs any failure instead of letting it escape.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for ActivationControl.xaml
    /// </summary>
    public partial class ActivationControl : UserControl
    {
        public ActivationControl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Because the exception is logged and not rethrown, construction still completes,
                // possibly with a partly built visual tree.
                Ac.Logging.LoggerInternal.WriteLine("ErrId:7fa353854c4c4117b2a87e719f593dac\nUnexpected error occurred", ex);
            }
        }

    }
}
