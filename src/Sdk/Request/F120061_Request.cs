/*
 * Carries a system-maintenance network-wide sync request, function 120061, made up only of integer
 * and character fields. InitParams packs the four properties into an IT2Packer. FunctionNo returns
 * the constant tied to F120061_Response, and ToString prints the values as quoted pairs in braces.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;
using System.Text;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    ///  系统维护全网同步请求类 120061
    /// </summary>
    public class F120061_Request : IRequest<F120061_Response>
    {
        /// <summary>
        /// 菜单编号 10
        /// </summary>
        public int MenuId { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 审核标志 1 
        /// </summary>
        public char AuditAction { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 下发标志 10
        /// </summary>
        public int ActionIn { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 营业部 10
        /// </summary>
        public int BranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { [MethodImpl(MethodImplOptions.NoInlining)]get { return 120061; } }
        /// <summary>
        ///  初始化请求参数
        /// </summary>
        /// <param name="packer">打包对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // All four fields are value types, so none can be null. An unset integer is packed as
            // 0 and an unset AuditAction as '\0'.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            // In this request action_in comes before branch_no, and the packer receives fields in
            // call order.
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
        }

        /// <summary>
        ///  输出当前对象属性字符串
        /// </summary>
        /// <returns>字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The text follows the packing order. With ActionIn set to 1 its pair reads
            // "ActionIn":"1", and an unset BranchNo shows as "BranchNo":"0".
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "ActionIn" + "\":" + "\"" + ActionIn + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
