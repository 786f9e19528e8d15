using PBOX.SysNodeSet.Model;
using PBOX.SysNodeSet.ViewModels;
using PBOX.Domain.Data;
using PBOX.Domain.Enums;
using PBOX.Domain.Services;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Service;
using HSUF.Wpf.Core;
using HSUCF.Data;
using HSUCF.Ecs.HDataGridSupport;
using HSUCF.Extension;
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
        /// <summary>
        /// Page showing system nodes in three grids, all driven by one SysNodeVM.
        /// </summary>
        public SysNodeView()
        {
            InitializeComponent();
            // Set the view model after InitializeComponent, so the three grids are built before it
            // binds to them.
            this.SetUfcViewModel<SysNodeVM>();
        }
    }
}
