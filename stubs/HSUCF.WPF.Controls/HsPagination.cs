// Stand-in for the control library's pager (HSUCF.WPF.Controls): previous and next buttons move the
// current page within its bounds, then run the command bound to PageIndexChangeCommand.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HSUCF.WPF.Controls
{
    public class HsPagination : StackPanel
    {
        public static readonly DependencyProperty PageSizeProperty = Register("PageSize", 1, false);
        public static readonly DependencyProperty CurrentPageIndexProperty = Register("CurrentPageIndex", 1, true);
        public static readonly DependencyProperty RecordCountProperty = Register("RecordCount", 0, false);
        public static readonly DependencyProperty PageIndexChangeCommandProperty =
            DependencyProperty.Register("PageIndexChangeCommand", typeof(ICommand), typeof(HsPagination));

        private readonly TextBlock text = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 8, 0) };

        public HsPagination()
        {
            Orientation = Orientation.Horizontal;
            var previous = new Button { Content = "上一页" };
            var next = new Button { Content = "下一页" };
            previous.Click += (s, e) => ChangePage(CurrentPageIndex - 1);
            next.Click += (s, e) => ChangePage(CurrentPageIndex + 1);
            Children.Add(previous);
            Children.Add(text);
            Children.Add(next);
            ShowPage();
        }

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }

        public int CurrentPageIndex
        {
            get { return (int)GetValue(CurrentPageIndexProperty); }
            set { SetValue(CurrentPageIndexProperty, value); }
        }

        public int RecordCount
        {
            get { return (int)GetValue(RecordCountProperty); }
            set { SetValue(RecordCountProperty, value); }
        }

        public ICommand PageIndexChangeCommand
        {
            get { return (ICommand)GetValue(PageIndexChangeCommandProperty); }
            set { SetValue(PageIndexChangeCommandProperty, value); }
        }

        private int PageCount
        {
            get { return Math.Max(1, (RecordCount + Math.Max(1, PageSize) - 1) / Math.Max(1, PageSize)); }
        }

        private void ChangePage(int pageIndex)
        {
            if (pageIndex < 1 || pageIndex > PageCount)
                return;
            CurrentPageIndex = pageIndex;
            if (PageIndexChangeCommand != null)
                PageIndexChangeCommand.Execute(pageIndex.ToString());
        }

        private void ShowPage()
        {
            text.Text = string.Format("第 {0}/{1} 页, 共 {2} 条", CurrentPageIndex, PageCount, RecordCount);
        }

        private static DependencyProperty Register(string name, int defaultValue, bool twoWay)
        {
            return DependencyProperty.Register(name, typeof(int), typeof(HsPagination), new FrameworkPropertyMetadata(defaultValue,
                twoWay ? FrameworkPropertyMetadataOptions.BindsTwoWayByDefault : FrameworkPropertyMetadataOptions.None,
                (d, e) => ((HsPagination)d).ShowPage()));
        }
    }
}
