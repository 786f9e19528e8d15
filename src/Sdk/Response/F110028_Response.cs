/*
 * Collects history notice rows into an observable list, adding one row per Parser call. Rows are
 * numbered from 1, and each is marked as deletable or not according to the current operator's
 * branches.
 */
using HSUCF.Communication;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;

namespace PBOX.SysNodeSet.Sdk.Response
{
    public class F110028_Response : IResponse
    {
        private ObservableCollection<Model.F110028_Info> f110028_InfoList;
        public ObservableCollection<Model.F110028_Info> F110028_InfoList
        {
            get { return f110028_InfoList; }
            set { f110028_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F110028_Response()
        {
            this.F110028_InfoList = new ObservableCollection<Model.F110028_Info>();
        }

        /// <summary>
        /// The counter lives with this response object, so a new response starts numbering again at
        /// 1.
        /// </summary>
        private int rowNumber = 1;

        /// <summary>
        /// 解析响应
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {            
            Model.F110028_Info info = new Model.F110028_Info();
            // Post-increment: the first row gets 1 and the counter moves to 2, the second row gets
            // 2, and so on.
            info.Number             = rowNumber++;
            info.InitDate           = unpacker.GetInt("init_date");
            info.BullNo             = unpacker.GetStr("bull_no");
            info.BullTitle          = unpacker.GetStr("bull_title");
            info.BullType           = unpacker.GetChar("bull_type");
            info.BullContent        = unpacker.GetStr("bull_content");                      
            info.EndDate            = unpacker.GetInt("end_date");
            info.StartDate          = unpacker.GetInt("start_date");  
            info.BranchNo          = unpacker.GetInt("branch_no");
            info.OperatorNo         = unpacker.GetStr("operator_no");
            // CanDel is false only when the operator's MainBranchNo differs from OperatorBranch
            // and the row's BranchNo is 0. For example, main 1, operator branch 5 and row branch 0
            // gives false, while the same row for an operator with both values at 1 gives true.
            if(HsufContext.CurrOpeartor.MainBranchNo != HsufContext.CurrOpeartor.OperatorBranch && info.BranchNo == 0)
            {
                info.CanDel = false;
            }
            else
            {
                info.CanDel = true;
            }

            f110028_InfoList.Add(info);
            
        }

        public void Parser(object info)
        {
            // Adds the object as it is, without numbering it or setting CanDel, and rowNumber does
            // not advance.
            this.F110028_InfoList.Add((Model.F110028_Info)info);
        }
    }
}
