/*
 * Loads bulletin records (F110028_Info) from a backend query, filters them by title against
 * SearchKey, and shows one page at a time in a grid. BullinfoQry fills F110028_InfoList in an
 * asynchronous callback, then passes the filtered list to PaginationData, or to NewPaginationData
 * when a date and number name a record whose page should be opened. The paging properties
 * PageSize, CurrentPageIndex and RecordCount are rewritten by whichever pagination method runs.
 * The grid reference captured on load is used only for scrolling. Deletion confirms, calls a
 * synchronous command, and reloads everything.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Page;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.SysNodeSet.Sdk.Model;
using PBOX.SysNodeSet.Sdk.Request;
using PBOX.SysNodeSet.Views;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.SysNodeSet.ViewModels
{
    public class BullinfoSetVM : UfcViewModel
    {
        /// <summary>
        /// Set only by DataGridLoadedCommand; while it is null, ScrollNewItemToFirst returns
        /// without scrolling.
        /// </summary>
        private HsDataGrid dataGrid = null;
        public const string PBOX_PAGESIZE_DEFAULT = "PboxPageSizeBase"; //Pagesize Default
        /// <summary>
        /// 构造函数
        /// </summary>
        public BullinfoSetVM()
        {
            //Initialize Page Size From Resources
            object data = Application.Current.TryFindResource(PBOX_PAGESIZE_DEFAULT);
            // A missing resource gives a page size of 1, and PaginationData keeps it because it
            // only replaces 0; the cast expects the resource to be a boxed int.
            PageSize = data == null ? 1 : (int)data;
        }

        public string SearchKey
        {
            // Read by SearchClickAction; changing it does not refilter until the search or
            // page-change command runs.
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 当前页面所显示所有信息对象
        /// </summary>
        public ObservableCollection<F110028_Info> F110028_InfoShow
        {
            // Holds only the current page and is replaced by a new PagedList on every pagination
            // pass.
            get { return GetValue(() => F110028_InfoShow); }
            set
            {
                SetValue(() => F110028_InfoShow, value);
            }
        }

        /// <summary>
        /// 所有信息对象集合
        /// </summary>
        public ObservableCollection<F110028_Info> F110028_InfoList
        {
            // The full, unfiltered result of the last query; searching builds new collections and
            // leaves this one untouched.
            get { return GetValue(() => F110028_InfoList); }
            set
            {
                SetValue(() => F110028_InfoList, value);
            }
        }

        /// <summary>
        /// 当前页面选中信息对象
        /// </summary>
        public F110028_Info F110028_InfoSelected
        {
            get { return GetValue(() => F110028_InfoSelected); }
            set
            {
                SetValue(() => F110028_InfoSelected, value);
            }
        }

        /// <summary>
        /// 每页显示信息量
        /// </summary>
        public int PageSize
        {
            get { return GetValue(() => PageSize); }
            set
            {
                SetValue(() => PageSize, value);
            }
        }
        /// <summary>
        /// 当前页面索引
        /// </summary>
        public int CurrentPageIndex
        {
            get { return GetValue(() => CurrentPageIndex); }
            set
            {
                SetValue(() => CurrentPageIndex, value);
            }
        }
        /// <summary>
        /// 总记录数量
        /// </summary>
        public int RecordCount
        {
            get { return GetValue(() => RecordCount); }
            set
            {
                SetValue(() => RecordCount, value);
            }
        }

        #region Command
        /// <summary>
        /// Page Loaded Event
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            // Each read builds a new RelayCommand, so the commands carry no state of their own.
            get { return new RelayCommand(PluginLoadedAction); }
        }

        public ICommand BtnAddClickCommand
        {
            get { return new RelayCommand(BtnAddAction); }
        }
        public ICommand BullinfoModCommand
        {
            get { return new RelayCommand<F110028_Info>(BtnModAction); }
        }

        public ICommand BullinfoDelCommand
        {
            get { return new RelayCommand<F110028_Info>(btnDelAction); }
        }

        public ICommand DataGridLoadedCommand
        {
            // The as-cast yields null for any parameter that is not an HsDataGrid, which turns
            // scrolling off.
            get { return new RelayCommand<object>(grid => { dataGrid = grid as HsDataGrid; }); }
        }
        public ICommand PageIndexChangeCommand
        {
            get
            {
                // The string argument is ignored; the full list is refiltered with the current
                // SearchKey and paged at the CurrentPageIndex already set.
                return new RelayCommand<string>(t => { PaginationData(SearchClickAction(F110028_InfoList)); });
            }
        }

        public ICommand btnRefreshClickCommand
        {
            get
            {
                // Refresh is a full reload, the same as page load.
                return new RelayCommand(PluginLoadedAction);
            }
        }

        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand<string>((t) =>
                {
                    PaginationData(SearchClickAction(F110028_InfoList));
                });
            }
        }
        #endregion Command

        #region Command Action
        /// <summary>
        /// Page Loaded Action
        /// </summary>
        private void PluginLoadedAction()
        {
            // A zero date and null number select the plain paging branch in BullinfoQry.
            BullinfoQry(0, null);
        }

        /// <summary>
        /// 添加按钮触发事件
        /// </summary>
        private void BtnAddAction()
        {
            // Passes no record, where the modify command passes the clicked row, to the same
            // window type.
            CreateWindow<BullinfoModWnd>(null, true);
        }

        /// <summary>
        /// 修改按钮触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void BtnModAction(F110028_Info obj)
        {
            CreateWindow<BullinfoModWnd>(obj, true);
        }

        /// <summary>
        /// 删除按钮触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void btnDelAction(F110028_Info obj)
        {
            // Only an explicit Yes deletes; any other answer leaves the record.
            if (HsMessageBox.Show("请确认是否删除！", "提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                DelBullinfo(obj);
            }
        }


        /// <summary>
        /// 搜索触发事件
        /// </summary>
        private void SearchData()
        {
        }

        /// <summary>
        /// 新闻查询事件
        /// </summary>
        /// <param name="_initdate"></param>
        /// <param name="_bullno"></param>
        public void BullinfoQry(int _initdate, string _bullno)
        {
            // Both collections are emptied before the request, so the grid is blank while the
            // query runs and stays blank if it fails.
            F110028_InfoShow = new ObservableCollection<F110028_Info>();
            F110028_InfoList = new ObservableCollection<F110028_Info>();
            _Context.CmdManger.F110028_Command.Execute(new F110028_Request()
            {
                MenuId = MenuId,
                ActionIn = 1
            }, wr => {
                if (!wr.IsError)
                {
                    this.F110028_InfoList = wr.Result;
                    // Both values must be set to jump to a named record; otherwise the current
                    // page is kept.
                    if (_initdate != 0 && _bullno != null)
                    {
                        NewPaginationData(SearchClickAction(F110028_InfoList), _initdate, _bullno);
                    }
                    else
                    {
                        PaginationData(SearchClickAction(F110028_InfoList));
                    }
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }

        /// <summary>
        /// 信息分页操作
        /// </summary>
        /// <param name="sourceInfoList">要分页的集合</param>
        public void PaginationData(ObservableCollection<F110028_Info> sourceInfoList)
        {
            if (sourceInfoList == null)
            {
                return;
            }

            // A zero page size becomes 50 before it is used as a divisor; e.g. 120 records at size
            // 50 give (120 + 49) / 50 = 3 pages, so an index of 4 is cut to 3.
            PageSize = PageSize == 0 ? 50 : PageSize;
            // Keeps the page the user is on across reloads and searches, but no further than the
            // last page of a shorter filtered list; page 1 when it is 0 or the list is empty.
            CurrentPageIndex = System.Math.Max(1, System.Math.Min(CurrentPageIndex, (sourceInfoList.Count + PageSize - 1) / PageSize));
            RecordCount = sourceInfoList.Count;
            var pagedList = new PagedList<F110028_Info>(sourceInfoList, CurrentPageIndex, PageSize);
            F110028_InfoShow = pagedList;
            // Selects the first row of the page, or null when the filtered list is empty.
            F110028_InfoSelected = F110028_InfoShow.FirstOrDefault<F110028_Info>();

            ScrollNewItemToFirst(F110028_InfoSelected);
        }

        /// <summary>
        /// 新建信息分页操作
        /// </summary>
        /// <param name="sourceInfoList">要操作集合</param>
        /// <param name="_initdate"></param>
        /// <param name="_bullno"></param>
        public void NewPaginationData(ObservableCollection<F110028_Info> sourceInfoList, int _initdate, string _bullno)
        {
            if (sourceInfoList == null)
            {
                return;
            }
            // Only the first record matching both date and number is used; with no match the
            // method returns and the page, counts and selection stay as they were.
            var newItem = sourceInfoList.FirstOrDefault<F110028_Info>(x => x.InitDate == _initdate && x.BullNo == _bullno);
            if (newItem == null)
            {
                return;
            }
            else
            {
                int i = sourceInfoList.IndexOf(newItem);
                // Here a zero page size becomes 1, not 50 as in PaginationData.
                PageSize = PageSize == 0 ? 1 : PageSize;
                RecordCount = sourceInfoList.Count;
                // Turns the zero-based position into a one-based page; e.g. size 50 and position
                // 120 give (120 + 50) / 50 = 3, the page holding positions 100 to 149.
                CurrentPageIndex = (i + PageSize) / PageSize;
                var pagedList = new PagedList<F110028_Info>(sourceInfoList, CurrentPageIndex, PageSize);
                F110028_InfoShow = pagedList;
                F110028_InfoSelected = newItem;

                ScrollNewItemToFirst(newItem);
            }
        }

        private void ScrollNewItemToFirst(F110028_Info newItem)
        {
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1)
            {
                return;
            }

            // Scrolling to the last row first and then back up to the target leaves the target
            // near the top of the view, since ScrollIntoView moves only as far as needed; the
            // count check guards the Items[Count - 1] index.
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);

            // Sets the grid's selection directly as well as the view model's selected property.
            dataGrid.SelectedItem = newItem;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);
        }

        /// <summary>
        /// 按条件查询操作
        /// </summary>
        public ObservableCollection<F110028_Info> SearchClickAction(ObservableCollection<F110028_Info> sourceInfoList)
        {
            // A blank key or null list returns the same list object, not a copy; otherwise a title
            // must contain the trimmed key with case-sensitive matching, and Distinct drops
            // repeats by the type's equality.
            if (!string.IsNullOrWhiteSpace(SearchKey) && sourceInfoList != null)
            {
                return new ObservableCollection<F110028_Info>(
                            sourceInfoList.Where(item => //生成一个新的查询集合，按条件 SearchKey匹配查找
                                                 item.BullTitle.Contains(SearchKey.Trim())).Distinct());
            }
            return sourceInfoList;
        }

        /// <summary>
        /// 删除新闻事件
        /// </summary>
        /// <param name="o"></param>
        private void DelBullinfo(F110028_Info o)
        {
            // Runs synchronously with the record's date and number as the key.
            _Context.CmdManger.F110027_Command.ExecuteSync(new F110027_Request()
            {
                MenuId = MenuId,
                InitDateT = o.InitDate,
                BullNo = o.BullNo
            }, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("删除成功！", true);
                    // Reloads the whole list, and PaginationData then keeps the current page
                    // unless the shorter list no longer reaches it.
                    PluginLoadedAction();
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        #endregion Command Action
    }
}
