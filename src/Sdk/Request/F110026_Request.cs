/*
 * Carries the fields of one announcement-entry request, function 110026, and writes them into an
 * IT2Packer. A caller sets the properties. InitParams then adds each one to the packer as a typed,
 * width-limited field under a snake_case name. FunctionNo supplies the fixed number that IRequest
 * pairs with the F110026_Response type. ToString renders the same values as brace-wrapped text.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;
using System.Text;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    ///  公告录入请求类 110026
    /// </summary>
    public class F110026_Request : IRequest<F110026_Response>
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
        /// 操作市场营业日 10
        /// </summary>
        public int InitDateT { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 操作员营业部 10
        /// </summary>
        public int BranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告标题 100
        /// </summary>
        public string BullTitle { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告类型 1
        /// </summary>
        public char BullType { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告内容 4000
        /// </summary>
        public string BullContent { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 操作员代码 18
        /// </summary>
        public string OperatorCode { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 开始日期 10
        /// </summary>
        public int StartDate { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 结束日期 10
        /// </summary>
        public int EndDate { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告编号 16
        /// </summary>
        public string BullNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { [MethodImpl(MethodImplOptions.NoInlining)]get { return 110026; } }
        /// <summary>
        ///  初始化请求参数
        /// </summary>
        /// <param name="packer">打包对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // Fields reach the packer in the order of these calls, each given as name, type code
            // cast to sbyte, width and value. The widths repeat the lengths noted on the
            // properties, so menu_id is an 'I' field of width 10. Integer fields take an extra 0
            // argument that the 'C' and 'S' fields do not.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // A char property is passed straight through as a width-1 'C' field, and an unset char
            // is '\0'.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("init_date_t", (sbyte)'I', 10, 0, InitDateT);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            // String fields are declared with their width, 100 here. This method neither trims nor
            // checks BullTitle, so null or long values reach the packer as they are.
            packer.AddField("bull_title", (sbyte)'S', 100, BullTitle);
            packer.AddField("bull_type", (sbyte)'C', 1, BullType);
            // bull_content is the widest field of this request, at 4000.
            packer.AddField("bull_content", (sbyte)'S', 4000, BullContent);
            packer.AddField("operator_code", (sbyte)'S', 18, OperatorCode);
            packer.AddField("start_date", (sbyte)'I', 10, 0, StartDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            // bull_no is packed last, after the two integer dates.
            packer.AddField("bull_no", (sbyte)'S', 16, BullNo);
        }

        /// <summary>
        ///  输出当前对象属性字符串
        /// </summary>
        /// <returns>字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Each property is appended as a quoted name, a colon and its value in quotes, all
            // inside one pair of braces; a MenuId of 10 gives "MenuId":"10".
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");
            sb.Append("\"" + "InitDateT" + "\":" + "\"" + InitDateT + "\"");
            sb.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
            // A null string concatenates as an empty string, so a null BullTitle shows as
            // "BullTitle":"" instead of throwing.
            sb.Append("\"" + "BullTitle" + "\":" + "\"" + BullTitle + "\"");
            sb.Append("\"" + "BullType" + "\":" + "\"" + BullType + "\"");
            sb.Append("\"" + "BullContent" + "\":" + "\"" + BullContent + "\"");
            sb.Append("\"" + "OperatorCode" + "\":" + "\"" + OperatorCode + "\"");
            sb.Append("\"" + "StartDate" + "\":" + "\"" + StartDate + "\"");
            sb.Append("\"" + "EndDate" + "\":" + "\"" + EndDate + "\"");
            sb.Append("\"" + "BullNo" + "\":" + "\"" + BullNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
