// Stand-in for the host framework's plug-in base classes (HSUF.Framework.Core.Plugin) and its paged
// list (HSUF.Framework.Core.Page).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;
using System;
using System.Windows;
using HSUCF.WPF.Core;

namespace HSUF.Framework.Core.Plugin
{
    /// <summary>
    /// 插件页面; 宿主给的菜单号传给页面的视图模型
    /// </summary>
    public class UfcPluginBase : UserControl
    {
        private int menuId;

        public int MenuId
        {
            get { return menuId; }
            set
            {
                menuId = value;
                var viewModel = DataContext as UfcViewModel;
                if (viewModel != null)
                    viewModel.MenuId = value;
            }
        }
    }

    public class UfcWindow : Window
    {
    }

    public class UfcViewModel : ObservableObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public int MenuId { get; set; }
        public object ViewParam { get; set; }
        public UfcViewModel Parent { get; set; }
        public UfcWindow CurrentWindow { get; set; }

        protected T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            return values.TryGetValue(PropertyName(property), out value) ? (T)value : default(T);
        }

        protected void SetValue<T>(Expression<Func<T>> property, T value)
        {
            values[PropertyName(property)] = value;
            RaisePropertyChanged(property);
        }

        /// <summary>
        /// 创建窗口, 其视图模型得到参数, 父视图模型, 菜单号和窗口, 然后显示
        /// </summary>
        protected void CreateWindow<TWindow>(object param, bool modal) where TWindow : UfcWindow, new()
        {
            var window = new TWindow();
            var viewModel = (UfcViewModel)window.DataContext;
            viewModel.ViewParam = param;
            viewModel.Parent = this;
            viewModel.MenuId = MenuId;
            viewModel.CurrentWindow = window;
            if (modal)
                window.ShowDialog();
            else
                window.Show();
        }
    }
}

namespace HSUF.Framework.Core.Page
{
    /// <summary>
    /// source 的第 pageIndex 页 (从 1 开始)
    /// </summary>
    public class PagedList<T> : ObservableCollection<T>
    {
        public PagedList(IEnumerable<T> source, int pageIndex, int pageSize)
            : base(source.Skip((pageIndex - 1) * pageSize).Take(pageSize))
        {
        }
    }
}
