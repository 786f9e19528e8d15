/*
 * Carries an icon-maintenance request, function 120104, and packs its six fields into an
 * IT2Packer. The caller sets the properties, and InitParams adds each as a typed, fixed-width
 * field. FunctionNo returns the constant tied to F120104_Response, and ToString renders the values
 * as quoted pairs in braces.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;
using System.Text;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    ///  图标维护请求类 120104
    /// </summary>
    public class F120104_Request : IRequest<F120104_Response>
    {
        /// <summary>
        /// 菜单编号 10
        /// </summary>
        public int MenuId { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 营业部 10
        /// </summary>
        public int BranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 审核标志 1 
        /// </summary>
        public char AuditAction { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 客户代码 18
        /// </summary>
        public string OperCode { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 客户营业部 10
        /// </summary>
        public int OperBranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 下发标志 10
        /// </summary>
        public int ActionIn { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { [MethodImpl(MethodImplOptions.NoInlining)]get { return 120104; } }
        /// <summary>
        ///  初始化请求参数
        /// </summary>
        /// <param name="packer">打包对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // Here branch_no comes second, before audit_action, so this request's field order
            // differs from 120061.
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            // oper_code is the only string field, at width 18; a null OperCode is handed to the
            // packer unchanged.
            packer.AddField("oper_code", (sbyte)'S', 18, OperCode);
            // oper_branch_no is an integer separate from branch_no; both have width 10 and both
            // are sent.
            packer.AddField("oper_branch_no", (sbyte)'I', 10, 0, OperBranchNo);
            // action_in is packed last, as an integer of width 10.
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
        }

        /// <summary>
        ///  输出当前对象属性字符串
        /// </summary>
        /// <returns>字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // All six properties appear in packing order. An OperBranchNo of 8 gives
            // "OperBranchNo":"8", and a null OperCode gives "OperCode":"".
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "OperCode" + "\":" + "\"" + OperCode + "\"");
            sb.Append("\"" + "OperBranchNo" + "\":" + "\"" + OperBranchNo + "\"");
            sb.Append("\"" + "ActionIn" + "\":" + "\"" + ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
