/*
 * Code-behind for the trial request form. Besides loading its XAML layout, it handles hyperlink
 * navigation by starting a process for absolute link targets.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace BraneVan.DrareVan.Activation
{
    /// <summary>
    /// Interaction logic for TrialRequestFormControl.xaml
    /// </summary>
    public partial class TrialRequestFormControl : UserControl
    {
        public TrialRequestFormControl()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Relative URIs are skipped and the event is left unhandled.
                if (e.Uri.IsAbsoluteUri)
                {

                    // If this start fails, the empty catch drops the error and the event remains
                    // unhandled.
                    Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
                    // Marking the event handled keeps the hyperlink from also navigating its host.
                    e.Handled = true;
                }
            }
            catch { }
        }
    }
}
