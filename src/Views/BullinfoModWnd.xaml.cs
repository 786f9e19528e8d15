/*
 * Code-behind for a window that forwards its load, close and two combo-box selection events to
 * commands on a BullinfoModVM. Each handler casts DataContext to BullinfoModVM, so that view model
 * must be in place before any event fires, or the cast throws.
 */
using PBOX.SysNodeSet.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core;
using HSUCF.WPF.Controls;
using System.Windows;

namespace PBOX.SysNodeSet.Views
{
    /// <summary>
    /// Interaction logic for BullinfoModWnd.xaml
    /// </summary>
    public partial class BullinfoModWnd : UfcWindow
    {
        public BullinfoModWnd()
        {
            InitializeComponent();
            this.SetUfcViewModel<BullinfoModVM>();
        }

        private void BullinfoModWnd_Loaded(object sender, RoutedEventArgs e)
        {
            ((BullinfoModVM)DataContext).LoadedCommand.Execute(null);
        }

        private void BullinfoModWnd_Closed(object sender, System.EventArgs e)
        {
            ((BullinfoModVM)DataContext).ClosedCommand.Execute(null);
        }

        /// <summary>
        /// Passes the selected item itself to the bull-type command; it is null when the selection
        /// is cleared.
        /// </summary>
        private void bullType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ((BullinfoModVM)DataContext).BulltypeSelectionChangedCommand.Execute(bullType.SelectedItem);
        }

        /// <summary>
        /// Branch selection goes to the general SelectionChangedCommand, again with the raw
        /// selected item.
        /// </summary>
        private void branchNo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ((BullinfoModVM)DataContext).SelectionChangedCommand.Execute(branchNo.SelectedItem);
        }

    }
}
