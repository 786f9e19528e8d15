/*
 * Carries an announcement-issue request, function 110028, and packs it into an IT2Packer.
 * InitParams writes five fields with fixed types and widths. FunctionNo returns the constant tied
 * to F110028_Response, and ToString renders brace-wrapped text of the values.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;
using System.Text;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    ///  公告下发请求类 110028
    /// </summary>
    public class F110028_Request : IRequest<F110028_Response>
    {
        /// <summary>
        /// 菜单编号 10
        /// </summary>
        public int MenuId { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 替代营业部 4000
        /// </summary>
        public string EnBranchNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 操作市场营业日 10
        /// </summary>
        public int InitDate { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 公告编号 16
        /// </summary>
        public string BullNo { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        /// <summary>
        /// 下发标志 10
        /// </summary>
        public int ActionIn { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo { [MethodImpl(MethodImplOptions.NoInlining)]get { return 110028; } }
        /// <summary>
        ///  初始化请求参数
        /// </summary>
        /// <param name="packer">打包对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // en_branch_no is a string field of width 4000, unlike the integer branch_no of the
            // other requests. Its value is passed on as text without any parsing here.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
            // This request sends the name init_date, not the init_date_t used by 110026 and
            // 110027.
            packer.AddField("init_date", (sbyte)'I', 10, 0, InitDate);
            packer.AddField("bull_no", (sbyte)'S', 16, BullNo);
            // action_in is packed last, as an integer field of width 10 with the extra 0 argument.
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
        }

        /// <summary>
        ///  输出当前对象属性字符串
        /// </summary>
        /// <returns>字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The text covers MenuId, EnBranchNo, InitDate and BullNo, each as a quoted name and
            // quoted value. With EnBranchNo null, that pair reads "EnBranchNo":"".
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
            sb.Append("\"" + "EnBranchNo" + "\":" + "\"" + EnBranchNo + "\"");
            sb.Append("\"" + "InitDate" + "\":" + "\"" + InitDate + "\"");
            sb.Append("\"" + "BullNo" + "\":" + "\"" + BullNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
