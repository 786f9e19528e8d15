/*
 * Drives a WPF dialog that adds or edits a bulletin: it fills the branch, operator and
 * bulletin-type pick lists, holds the edited record in bullinfoParam, and sends add or update
 * requests. LoadedCommand picks the mode from ViewParam, where null means add. It then runs
 * InitAddParam or InitModParam, which fill Branch_InfoShow and then Operator_InfoShow through
 * ExecuteSync requests. Throughout, the Value "!" marks the "全部" (all) entry and is sent as
 * operator "0" or branch 0. BtnOkCommand checks the dates, with a same-day rule for type "3",
 * before DoAddBullinfo or UpdateBullinfo closes the window. ClosedCommand then asks the parent
 * BullinfoSetVM to re-query with the record's InitDate and BullNo.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Core;
using HSUF.Framework.Models;
using HSUCF.WPF.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Framework;
using PBOX.SysNodeSet.Sdk.Request;
using PBOX.Domain;

namespace PBOX.SysNodeSet.ViewModels
{
    public class BullinfoModVM:UfcViewModel
    {
        private F110028_Info info;
        /// <summary>
        /// Last moment used to reset both dates when type "3" is picked in
        /// BulltypeSelectionChangedEvent.
        /// </summary>
        private DateTime currentday;
        /// <summary>
        /// Integer StartDate read back right after the dates are set to now, on load in add mode,
        /// on load in edit mode (the record's start) and on switching to type "3". The type-3
        /// same-day checks compare against it.
        /// </summary>
        private int currentdayint;
        /// <summary>
        /// Today's date as an int, parsed from DateTime.Now formatted "yyyyMMdd". It is filled only
        /// during the OK check of an edit.
        /// </summary>
        private int currmodeday;
        /// <summary>
        /// The record's StartDate captured at edit load. A type-3 edit is accepted when both dates
        /// still equal it.
        /// </summary>
        private int oldmodday;
        #region other
        private string _BullTitle;
        private char _BullType;
        private int _StartDate;
        private int _EndDate;
        private string _OperatorNo;
        private int _BranchNo;
        private string _BullContent;
        #endregion
        /// <summary>
        /// Out target for parsing CheckedBranch.Value in ReqData_120104.
        /// </summary>
        private int checkedbranch;
        /// <summary>
        /// Bulletin types are loaded once here from dictionary entry "1395". The branch and
        /// operator lists start empty and are filled on load. isMainbranch starts true, and only
        /// InitModParam sets it false.
        /// </summary>
        public BullinfoModVM()
        {
            info = new F110028_Info();
            Branch_InfoShow = new ObservableCollection<NameValue>();
            Operator_InfoShow = new ObservableCollection<NameValue>();
            CheckedBranch = new NameValue();
            var BullTypeCollection = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1395");
            BullType_InfoShow = new ObservableCollection<NameValue>(BullTypeCollection.ToList());
            CheckedBullType = new NameValue();
            bullinfoParam = new F110028_Info();
            isMainbranch = true;
            IsVisibility = Visibility.Collapsed;
        }
        /// <summary>
        /// 页面参数模型
        /// </summary>
        public F110028_Info bullinfoParam
        {
            // In add mode this stays the fresh model from the constructor. In edit mode
            // LoadedCommandAction replaces it with ViewParam, and bound fields write the user's
            // input into it.
            get { return GetValue(() => bullinfoParam); }
            set { SetValue(() => bullinfoParam, value); }
        }

        public ObservableCollection<NameValue> Branch_InfoShow
        {
            get { return GetValue(() => Branch_InfoShow); }
            set { SetValue(() => Branch_InfoShow, value); }
        } 
        public NameValue CheckedOperator
        {
            get { return GetValue(() => CheckedOperator); }
            set { SetValue(() => CheckedOperator, value); }
        }
        public ObservableCollection<NameValue> Operator_InfoShow
        {
            get { return GetValue(() => Operator_InfoShow); }
            set { SetValue(() => Operator_InfoShow, value); }
        }
        public NameValue CheckedBranch
        {
            get { return GetValue(() => CheckedBranch); }
            set { SetValue(() => CheckedBranch, value); }
        }
        public NameValue CheckedBullType
        {
            get { return GetValue(() => CheckedBullType); }
            set { SetValue(() => CheckedBullType, value); }
        }
        public ObservableCollection<NameValue> BullType_InfoShow
        {
            get { return GetValue(() => BullType_InfoShow); }
            set { SetValue(() => BullType_InfoShow, value); }
        }
        public string Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }
        /// <summary>
        /// BtnOkAction goes on to add or update only while this is false.
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// True means add and false means edit. It is set once in LoadedCommandAction.
        /// </summary>
        public bool isUpdateOrAdd
        {
            get { return GetValue(() => isUpdateOrAdd); }
            set { SetValue(() => isUpdateOrAdd, value); }
        }
        public bool isMainbranch
        {
            get { return GetValue(() => isMainbranch); }
            set { SetValue(() => isMainbranch, value); }
        }
        /// <summary>
        /// Set to Visible by BulltypeSelectionChangedEvent when switching to type "3" found dates
        /// that differed from currentdayint.
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }
        /// <summary>
        /// 加载页面的绑定命令
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                // Each read of the property builds a new RelayCommand, so no state is kept in the
                // command objects.
                return new RelayCommand(LoadedCommandAction);
            }

        }
        /// <summary>
        /// 关闭页面的绑定命令
        /// </summary>
        public ICommand ClosedCommand
        {
            get
            {
                // Passes the current InitDate and BullNo. After an add these include the BullNo
                // that DoAddBullinfo stored before closing.
                return new RelayCommand<Object>(o => { if (bullinfoParam != null) ClosedCommandAction(bullinfoParam.InitDate, bullinfoParam.BullNo); });
            }
        }
        /// <summary>
        /// 确定按钮的绑定命令
        /// </summary>
        public ICommand BtnOkCommand
        {
            get
            {
                return new RelayCommand<Object>(o => { BtnOkAction(); });
            }
        }
        /// <summary>
        /// 公告类型checkbox改变的绑定命令
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get
            {
                return new RelayCommand<NameValue>(o => { SelectionChangedEvent(o); });
            }
        }
        /// <summary>
        ///公告模式对话框checkbox改变的绑定命令
        /// </summary>
        public ICommand BulltypeSelectionChangedCommand
        {
            get
            {
                return new RelayCommand<NameValue>(o => { BulltypeSelectionChangedEvent(o); });
            }
        }
        #region Private
        /// <summary>
        /// 页面加载执行动作
        /// </summary>
        private void LoadedCommandAction()
        {
            if (ViewParam == null)
            {
                isUpdateOrAdd = true;
                InitAddParam();
                Title = "新增公告信息";
                CheckedBullType = BullType_InfoShow.FirstOrDefault<NameValue>();
                // End and start dates are copied from DInitDate, so a new bulletin starts and ends
                // on the day it is created.
                bullinfoParam.DInitDate = DateTime.Now;
                bullinfoParam.DEndDate = bullinfoParam.DInitDate;
                bullinfoParam.DStartDate = bullinfoParam.DInitDate;
                // Read back after DStartDate is set, so currentdayint holds the integer form the
                // model exposes for that date.
                currentdayint = bullinfoParam.StartDate;
            }
            else
            {
                isUpdateOrAdd = false;
                Title = "修改公告信息";
                // The original values are copied into the underscore fields below so UpdateBullinfo
                // can tell whether anything changed.
                bullinfoParam = ViewParam as F110028_Info;
                // The original start is kept in oldmodday for the type-3 edit rule in BtnOkAction.
                currentdayint = bullinfoParam.StartDate;
                oldmodday = bullinfoParam.StartDate;
                if (bullinfoParam != null)
                {                 
                    _BullTitle = bullinfoParam.BullTitle; _BullType = bullinfoParam.BullType; _StartDate = bullinfoParam.StartDate; _EndDate = bullinfoParam.EndDate; _OperatorNo = bullinfoParam.OperatorNo; _BranchNo = bullinfoParam.BranchNo;
                    _BullContent = bullinfoParam.BullContent;
                    // The record's BullType char is turned into a string to match the dictionary
                    // Value. No match leaves CheckedBullType null.
                    CheckedBullType = BullType_InfoShow.FirstOrDefault<NameValue>(a => a.Value == bullinfoParam.BullType.ToString());
                    InitModParam();                  
                }
            }
        }
        /// <summary>
        /// 按钮确认执行动作
        /// </summary>
        private void BtnOkAction()
        {            
            // The validation flag is raised before HasError is read below.
            IsStartValidation = true;
            // This check applies to every bulletin type and to both modes, and runs before
            // HasError is consulted.
            if (bullinfoParam.StartDate > bullinfoParam.EndDate)
            {
                HsMessageBox.Show("到期日期必须大于等于开始日期！");
                return;
            }
            if (!HasError)
            {
                if (isUpdateOrAdd == true)
                {
                    //新增公告
                    if(CheckedBullType.Value.Equals("3"))//客户端强停公告只允许当天。
                    {
                        // For a new type-3 bulletin, both dates must equal currentdayint, which
                        // after load or a switch to type "3" is the StartDate of that moment.
                        if (bullinfoParam.StartDate != currentdayint || bullinfoParam.EndDate != currentdayint)
                        {
                            HsMessageBox.Show("客户端强停只能设置当天有效！");
                            return;
                        }
                    }
                    DoAddBullinfo();
                }
                else
                {
                    //修改公告
                    if (CheckedBullType.Value.Equals("3"))//客户端强停公告只允许当天。
                    {
                        // A type-3 edit is accepted if both dates equal today, or both equal
                        // oldmodday, or both equal currentdayint. The last case falls through to
                        // UpdateBullinfo at the end. Example: a record loaded with start and end
                        // on the same old day passes unchanged through the oldmodday test. A
                        // record whose end differed from its start fails that test and must be
                        // moved to a single day equal to currentdayint.
                        if(int.TryParse(DateTime.Now.ToString("yyyyMMdd"),out  currmodeday))
                        {
                            if( bullinfoParam.StartDate == currmodeday && bullinfoParam.EndDate == currmodeday)//修改为当前日期
                            {
                                UpdateBullinfo();
                                return;
                            }
                            else
                            {
                                if (bullinfoParam.StartDate == oldmodday && bullinfoParam.EndDate == oldmodday)//修改时间为未修改前的开始和结束日期
                                {
                                    UpdateBullinfo();
                                    return;
                                }
                                else
                                {
                                    if (bullinfoParam.StartDate != currentdayint || bullinfoParam.EndDate != currentdayint)
                                    {
                                        HsMessageBox.Show("客户端强停只能设置当天有效！");
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached only when today's string does not parse. The same checks run
                            // without the today test.
                            if (bullinfoParam.StartDate == oldmodday && bullinfoParam.EndDate == oldmodday)//修改时间为未修改前的开始和结束日期
                            {
                                UpdateBullinfo();
                                return;
                            }
                            else
                            {
                                if (bullinfoParam.StartDate != currentdayint || bullinfoParam.EndDate != currentdayint)
                                {
                                    HsMessageBox.Show("客户端强停只能设置当天有效！");
                                    return;
                                }
                            }
                        }
                    }
                    // Reached by non-type-3 edits and by type-3 edits that passed the
                    // currentdayint test.
                    UpdateBullinfo();
                }
            }
        }
        /// <summary>
        /// 操作员信息选择
        /// </summary>
        /// <param name="obj"></param>
        private void SelectionChangedEvent(NameValue obj)
        {
            // A null argument ends the handler with no change.
            if (obj == null)
                return;            
            // Choosing the "!" (all) branch resets the operator list to the single all entry
            // without a request.
            if(CheckedBranch.Value.Equals("!"))
            {
                InitSelParam();
            }
            else
            {
                // ReqData_120104 rebuilds Operator_InfoShow with the all entry first, so the
                // selection moves back to all when the request succeeds.
                ReqData_120104();
                if (Operator_InfoShow != null)
                    CheckedOperator = Operator_InfoShow?.FirstOrDefault();
            }
         
        }
       /// <summary>
       /// 公告类型切换为客户端强停公告时一些设置
       /// </summary>
       /// <param name="obj"></param>
        private void BulltypeSelectionChangedEvent(NameValue obj)
        {
            if (obj == null)
                return;
            // Only type "3" triggers this. Switching to another type leaves the dates and
            // IsVisibility as they were.
            if (CheckedBullType.Value.Equals("3"))
            {
                // Visibility is decided from the dates before they are overwritten below.
                if (bullinfoParam.StartDate != currentdayint || bullinfoParam.EndDate != currentdayint)
                {
                    IsVisibility = Visibility.Visible;
                }
                else
                {
                    IsVisibility = Visibility.Collapsed;
                }
                currentday = DateTime.Now;
                bullinfoParam.DStartDate = currentday;
                bullinfoParam.DEndDate = currentday;
                // Refreshed so the same-day checks in BtnOkAction compare with the dates just
                // forced to now.
                currentdayint = bullinfoParam.StartDate;
            }
        }       
        #region 请求数据方法
        /// <summary>
        /// 查询分支机构下拉框数据
        /// </summary>
        private void ReqData_120061()
        {
            // The callers read Branch_InfoShow straight after this call, so they see the new list
            // only if the callback has run by the time ExecuteSync returns.
            _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request(), wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {                        
                        // The all entry goes first so FirstOrDefault selects it.
                        var collect = new ObservableCollection<NameValue>();
                        NameValue allNameValue = new NameValue();
                        allNameValue.Name = "全部";
                        allNameValue.Value = "!";
                        collect.Add(allNameValue);
                        // Branches are sorted by BranchNo, and those with EnableStatus '0' are
                        // left out.
                        foreach (var item in wr.Result.OrderBy(p => p.BranchNo))
                        {
                            if (item.EnableStatus != '0')
                            {
                                NameValue nameValue = new NameValue();
                                nameValue.Name = item.BranchName;
                                nameValue.Value = item.BranchNo;
                                collect.Add(nameValue);
                            }
                        }
                        // The list is replaced only on success with a non-null result. On error or
                        // a null result the previous list stays.
                        Branch_InfoShow = collect;
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        /// <summary>
        /// 查询操作员信息下拉框数据
        /// </summary>
        private void ReqData_120104()
        {
            // "!" fails the parse and "0" fails the non-zero test, so neither sends a request and
            // Operator_InfoShow keeps its previous contents. Example: a Value of "12" sends
            // OperBranchNo 12.
            if (int.TryParse(CheckedBranch.Value, out checkedbranch) && checkedbranch != 0)
            {
                _Context.CmdManger.F120104_Command.ExecuteSync(new F120104_Request() { ActionIn = 0, OperBranchNo = int.Parse(CheckedBranch.Value) }, wr =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result != null)
                        {                        
                            var collect = new ObservableCollection<NameValue>();
                            NameValue allNameValue = new NameValue();
                            allNameValue.Name = "全部";
                            allNameValue.Value = "!";
                            collect.Add(allNameValue);
                            // Only operators with OperStatus '0' and OperatorKind '0' or '6' are
                            // listed, sorted by OperatorNo.
                            foreach (var item in wr.Result.OrderBy(p => p.OperatorNo))
                            {
                                if (item.OperStatus == '0')
                                {
                                    if (item.OperatorKind == '0' || item.OperatorKind == '6')
                                    {
                                        NameValue nameValue = new NameValue();
                                        nameValue.Name = item.OperatorName;
                                        nameValue.Value = item.OperatorNo;
                                        collect.Add(nameValue);
                                    }
                                }
                            }
                            Operator_InfoShow = collect;
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }
        #endregion
        /// <summary>
        /// 新增参数初始化
        /// </summary>
        private void InitAddParam()
        {
            // An operator whose OperatorBranch equals MainBranchNo gets the full branch list.
            // Others get only their own branch.
            if(HsufContext.CurrOpeartor.MainBranchNo == HsufContext.CurrOpeartor.OperatorBranch)
            {
                ReqData_120061();
                if (Branch_InfoShow != null)                
                    CheckedBranch = Branch_InfoShow?.FirstOrDefault();                
                var operecollect = new ObservableCollection<NameValue>();
                NameValue allNameValue = new NameValue();
                allNameValue.Name = "全部";
                allNameValue.Value = "!";
                operecollect.Add(allNameValue);
                Operator_InfoShow = operecollect;               
                // Operators stay all-only until a branch is picked, at which point
                // SelectionChangedEvent fills them.
                CheckedOperator = Operator_InfoShow?.FirstOrDefault();
            }
            else
            {
                var singlebranch = new ObservableCollection<NameValue>();
                NameValue singlebranchNameValue = new NameValue();
                // The display name comes from the "branch_no" dictionary by branch number. The
                // Value is that number as text so ReqData_120104 can parse it.
                singlebranchNameValue.Name = HsufContext.UfcDic.GetSysDictionaryByEnglishName("branch_no", HsufContext.CurrOpeartor.OperatorBranch.ToString()).DictPrompt;
                singlebranchNameValue.Value = HsufContext.CurrOpeartor.OperatorBranch.ToString();
                singlebranch.Add(singlebranchNameValue);
                Branch_InfoShow = singlebranch;               
                if (Branch_InfoShow != null)
                    CheckedBranch = Branch_InfoShow?.FirstOrDefault();
                // With a single real branch selected, the operator list is queried at once.
                ReqData_120104();
                if (Operator_InfoShow != null)
                    CheckedOperator = Operator_InfoShow?.FirstOrDefault();
            }
        }
        /// <summary>
        /// 切换分支机构时业务员列表值设置
        /// </summary>
        private void InitSelParam()
        {
            var operecollect = new ObservableCollection<NameValue>();
            NameValue allNameValue = new NameValue();
            allNameValue.Name = "全部";
            allNameValue.Value = "!";
            operecollect.Add(allNameValue);
            Operator_InfoShow = operecollect;
            CheckedOperator = Operator_InfoShow?.FirstOrDefault();
        }
        /// <summary>
        /// 修改参数初始化
        /// </summary>
        private void InitModParam()
        {
            // A non-main operator editing a bulletin that applies to all branches sees only the
            // all entry, and isMainbranch becomes false.
            if (HsufContext.CurrOpeartor.MainBranchNo != HsufContext.CurrOpeartor.OperatorBranch && bullinfoParam.BranchNo == 0)
            {
                isMainbranch = false;
                var singlebranch = new ObservableCollection<NameValue>();
                NameValue singlebranchNameValue = new NameValue();
                singlebranchNameValue.Name = "全部";
                singlebranchNameValue.Value = "!";
                singlebranch.Add(singlebranchNameValue);
                Branch_InfoShow = singlebranch;
            }
            else if(HsufContext.CurrOpeartor.MainBranchNo == HsufContext.CurrOpeartor.OperatorBranch)
            {                       
                    ReqData_120061();
            }
            else
            {
                var singlebranch = new ObservableCollection<NameValue>();
                NameValue singlebranchNameValue = new NameValue();
                singlebranchNameValue.Name = HsufContext.UfcDic.GetSysDictionaryByEnglishName("branch_no", HsufContext.CurrOpeartor.OperatorBranch.ToString()).DictPrompt;
                singlebranchNameValue.Value = HsufContext.CurrOpeartor.OperatorBranch.ToString();
                singlebranch.Add(singlebranchNameValue);
                Branch_InfoShow = singlebranch;
            }
            // This selection step runs after any of the three list-building cases.
            if (Branch_InfoShow != null)
            {
                // BranchNo 0 is the stored form of all branches. The operator is then forced to
                // all as well.
                if (bullinfoParam.BranchNo == 0)//公告适用范围为全部
                {
                    CheckedBranch = Branch_InfoShow?.FirstOrDefault(s => s.Value.Equals("!"));
                    var operecollect = new ObservableCollection<NameValue>();
                    NameValue allNameValue = new NameValue();
                    allNameValue.Name = "全部";
                    allNameValue.Value = "!";
                    operecollect.Add(allNameValue);
                    Operator_InfoShow = operecollect;
                    CheckedOperator = Operator_InfoShow?.FirstOrDefault();
                }
                else//反之
                {
                    CheckedBranch = Branch_InfoShow?.FirstOrDefault(s => s.Value.Equals(bullinfoParam.BranchNo.ToString()));
                    if (CheckedBranch == null)
                    {
                        // When the stored branch is missing from the list, a blank-named
                        // placeholder carrying its number is inserted at the top. The stored
                        // branch then stays selected and is sent back unchanged. Example: a
                        // non-main operator whose list holds only their own branch opens a
                        // bulletin with BranchNo 7, which gets a " " entry with Value "7".
                        Branch_InfoShow.Insert(0, new NameValue() { Name = " ", Value = bullinfoParam.BranchNo.ToString() });
                        CheckedBranch = Branch_InfoShow?.FirstOrDefault();
                    }
                    // Operators are fetched for the chosen branch and then matched against the
                    // stored OperatorNo.
                    ReqData_120104();
                    CheckedOperator = Operator_InfoShow?.FirstOrDefault(s => s.Value.Equals(bullinfoParam.OperatorNo));
                    if (CheckedOperator == null)
                    {
                        // "0" is what DoAddBullinfo and UpdateBullinfo send for all, so it maps
                        // back to the first entry, the all item.
                        if (bullinfoParam.OperatorNo.Equals("0"))
                        {
                            CheckedOperator = Operator_InfoShow?.FirstOrDefault();
                        }
                        else
                        {
                            // An unknown operator number gets a blank placeholder, the same way an
                            // unknown branch does.
                            Operator_InfoShow.Insert(0, new NameValue() { Name = " ", Value = bullinfoParam.OperatorNo });
                            CheckedOperator = Operator_InfoShow?.FirstOrDefault();
                        }
                    }
                }               
            }
        }
        /// <summary>
        /// 增加公告
        /// </summary>
        private void DoAddBullinfo()
        {
            // "!" selections are sent as "0" and 0. Any other branch Value must parse as int, and
            // the type Value must be a single char, or int.Parse or char.Parse throws.
            _Context.CmdManger.F110025_Command.ExecuteSync(new F110025_Request()
            {
                MenuId=Parent.MenuId,
                BullTitle = bullinfoParam.BullTitle,
                InitDateT = bullinfoParam.InitDate,
                StartDate = bullinfoParam.StartDate,
                EndDate = bullinfoParam.EndDate,
                OperatorCode = CheckedOperator.Value.Equals("!") ? "0" : CheckedOperator.Value,
                BranchNo = CheckedBranch.Value.Equals("!") ? 0 : int.Parse(CheckedBranch.Value),
                BullType = char.Parse(CheckedBullType.Value),
                BullContent = bullinfoParam.BullContent

            }, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("新增成功！",true);
                    // BullNo is stored before Close so that the ClosedCommand refresh receives the
                    // new number.
                    bullinfoParam.BullNo = wr.Result.BullNo;
                    CurrentWindow.Close();                    
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        /// <summary>
        /// 修改公告
        /// </summary>
        private void UpdateBullinfo()
        {
            // When CanDel is not true, the window closes without sending anything.
            if(bullinfoParam.CanDel== true)
            {
                // Each snapshot field is compared with the value as it would be sent, mapping "!"
                // the same way. If all are equal the window just closes without a request.
                // BullType is compared against CheckedBullType, not bullinfoParam.BullType.
                if (_BullTitle != bullinfoParam.BullTitle || _BullType != char.Parse(CheckedBullType.Value) || _StartDate != bullinfoParam.StartDate || _EndDate != bullinfoParam.EndDate || _OperatorNo != (CheckedOperator.Value.Equals("!") ? "0" : CheckedOperator.Value) || _BranchNo != (CheckedBranch.Value.Equals("!") ? 0 : int.Parse(CheckedBranch.Value)) || _BullContent != bullinfoParam.BullContent)
                {
                    _Context.CmdManger.F110026_Command.ExecuteSync(new F110026_Request()
                    {
                        MenuId=Parent.MenuId,
                        BullTitle = bullinfoParam.BullTitle,
                        InitDateT = bullinfoParam.InitDate,
                        StartDate = bullinfoParam.StartDate,
                        EndDate = bullinfoParam.EndDate,
                        OperatorCode = CheckedOperator.Value.Equals("!") ? "0" : CheckedOperator.Value,
                        BranchNo = CheckedBranch.Value.Equals("!") ? 0 : int.Parse(CheckedBranch.Value),
                        BullType = char.Parse(CheckedBullType.Value),
                        BullContent = bullinfoParam.BullContent,
                        BullNo = bullinfoParam.BullNo
                    }, wr =>
                    {
                        if (!wr.IsError)
                        {
                            HsMessageBox.Show("修改成功！",true);
                            // The window closes only on success. On error it stays open, so the
                            // user can try again.
                            CurrentWindow.Close();
                        }
                        else
                        {
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                        }
                    });
                }
                else
                {
                    // Nothing changed, so the window closes and no request is sent.
                    CurrentWindow.Close();
                }
            }
            else
            {
                CurrentWindow.Close();
            }
        }
        /// <summary>
        /// 关闭页面执行动作
        /// </summary>
        /// <param name="_initdate"></param>
        /// <param name="_bullno"></param>
        private void ClosedCommandAction(int _initdate,string _bullno)
        {
            ((BullinfoSetVM)this.Parent).BullinfoQry(_initdate, _bullno);
        }
        #endregion
    }
}
