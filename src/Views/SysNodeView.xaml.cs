/*
 * Code-behind for a plugin view whose only work is to attach a SysNodeVM and run its
 * PluginLoadedCommand when the view loads.
 */
using PBOX.SysNodeSet.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core;
using HSUCF.WPF.Controls;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.SysNodeSet.Views
{
    /// <summary>
    /// Interaction logic for SysNodeView.xaml
    /// </summary>
    public partial class SysNodeView : UfcPluginBase
    {
        public SysNodeView()
        {
            InitializeComponent();
            this.SetUfcViewModel<SysNodeVM>();
        }

        /// <summary>
        /// Casts DataContext to SysNodeVM, so any other data context throws here.
        /// </summary>
        private void SysNodeView_Loaded(object sender, RoutedEventArgs e)
        {
            ((SysNodeVM)DataContext).PluginLoadedCommand.Execute(null);
        }
    }
}
