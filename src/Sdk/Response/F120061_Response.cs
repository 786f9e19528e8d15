/*
 * Builds the F120061 branch list. Each Parser(IT2UnPacker) call reads one branch row into a new
 * F120061_Info and appends it, while Parser(object) appends an Info that is given ready-made.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;

namespace PBOX.SysNodeSet.Sdk.Response
{
    public class F120061_Response : IResponse
    {
        private ObservableCollection<Model.F120061_Info> f120061_InfoList;
        public ObservableCollection<Model.F120061_Info> F120061_InfoList
        {
            get { return f120061_InfoList; }
            set { f120061_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F120061_Response()
        {
            this.F120061_InfoList = new ObservableCollection<Model.F120061_Info>();
        }

        /// <summary>
        /// 解析响应
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            Model.F120061_Info info = new Model.F120061_Info();
            // branch_no is read with GetStr, while up_branch_no, sysnode_id and company_no use
            // GetInt, so BranchNo holds text and UpBranchNo an integer.
            info.BranchNo           = unpacker.GetStr("branch_no");
            info.BranchName         = unpacker.GetStr("branch_name");
            info.BranchType         = unpacker.GetChar("branch_type");
            info.TreeLevel          = unpacker.GetInt("tree_level");
            info.UpBranchNo         = unpacker.GetInt("up_branch_no");
            info.Telephone          = unpacker.GetStr("telephone");
            info.SysnodeId          = unpacker.GetInt("sysnode_id");
            info.CompanyNo          = unpacker.GetInt("company_no");
            info.EnableStatus       = unpacker.GetChar("enable_status");
            // Rows keep their arrival order and, unlike the F110028 history list, get no row
            // number.
            f120061_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // The cast throws for any object that is not an F120061_Info; a null is added as a
            // null entry.
            this.F120061_InfoList.Add((Model.F120061_Info)info);
        }
    }
}
