/*
 * Carries the fields of an announcement-delete request, function 110027, and writes them into an
 * IT2Packer. The caller fills the five properties, and InitParams adds them as typed fields with
 * fixed widths. FunctionNo returns the constant paired with F110027_Response. ToString lists the
 * same five values as quoted name-value pairs inside braces.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;
using System.Text;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    ///  公告删除请求类 110027
    /// </summary>
    public class F110027_Request : IRequest<F110027_Response>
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
        /// 营业部 10
        /// </summary>
        public int BranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 初始操作市场营业日 10
        /// </summary>
        public int InitDateT { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告编号 16
        /// </summary>
        public string BullNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { [MethodImpl(MethodImplOptions.NoInlining)]get { return 110027; } }
        /// <summary>
        ///  初始化请求参数
        /// </summary>
        /// <param name="packer">打包对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // This order puts branch_no before init_date_t, unlike the entry request 110026, and
            // fields reach the packer in call order.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // audit_action is a single 'C' character, and a value never set is sent as '\0'.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("init_date_t", (sbyte)'I', 10, 0, InitDateT);
            // bull_no is a 16-wide 'S' field and the only string here; a null BullNo is passed on
            // unchanged.
            packer.AddField("bull_no", (sbyte)'S', 16, BullNo);
        }

        /// <summary>
        ///  输出当前对象属性字符串
        /// </summary>
        /// <returns>字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Values are appended in the same order as InitParams. An unset AuditAction appends a
            // '\0' character between its quotes.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            sb.Append("\"" + "InitDateT" + "\":" + "\"" + InitDateT + "\"");
            sb.Append("\"" + "BullNo" + "\":" + "\"" + BullNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
