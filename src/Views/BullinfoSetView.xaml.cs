/*
 * Code-behind for a plugin view that hands its load events to a BullinfoSetVM and removes the
 * grid's context menu. The view's Loaded event runs PluginLoadedCommand, while the grid's Loaded
 * event runs DataGridLoadedCommand with the grid itself as the parameter.
 */
using PBOX.SysNodeSet.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core;
using HSUCF.WPF.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.SysNodeSet.Views
{
    /// <summary>
    /// Interaction logic for BullinfoSetView.xaml
    /// </summary>
    public partial class BullinfoSetView : UfcPluginBase
    {
        public BullinfoSetView()
        {
            InitializeComponent();
            this.SetUfcViewModel<BullinfoSetVM>();
        }

        /// <summary>
        /// Assumes sender is an HsDataGrid; any other sender makes the cast throw.
        /// </summary>
        private void BullinfoList_Initialized(object sender, EventArgs e)
        {
            ((HSUCF.WPF.Controls.HsDataGrid)sender).ContextMenu = null;
        }

        private void BullinfoSetView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BullinfoSetVM)DataContext).PluginLoadedCommand.Execute(null);
        }

        private void BullinfoList_Loaded(object sender, RoutedEventArgs e)
        {
            ((BullinfoSetVM)DataContext).DataGridLoadedCommand.Execute(sender);
        }

    }
}
