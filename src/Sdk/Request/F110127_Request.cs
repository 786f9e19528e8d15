/*
 * Carries the parameters of function 110127: the shared menu, branch and audit-action fields, plus
 * an action type and a subsystem id. Callers set the properties; FunctionNo returns the fixed
 * number, and InitParams copies each property into a packer. All fields go out as 'I' integers
 * except the audit action, which uses 'C', and the reply type is F110127_Response. There is no
 * validation, so any field left unset is packed as its default.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
	public class F110127_Request : IRequest<Response.F110127_Response>
	{
		/// <summary>
        /// 菜单ID
		/// </summary>
		private int __menu_id;
		/// <summary>
        /// 机构号
		/// </summary>
		private int __branch_no;
		/// <summary>
        /// 操作类别
		/// </summary>
		private char __audit_action;
		/// <summary>
        /// 操作类型
		/// </summary>
		private int __action_in;
		/// <summary>
        /// 子系统编号
		/// </summary>
		private int __subsys_id;
		#region 属性
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __menu_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __menu_id = value; }
		}
		/// <summary>
        /// 机构号
        /// </summary>
        public int BranchNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __branch_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __branch_no = value; }
		}
		/// <summary>
        /// 操作类别
        /// </summary>
        public char AuditAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __audit_action; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __audit_action = value; }
		}
		/// <summary>
        /// 操作类型
        /// </summary>
        public int ActionIn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __action_in; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __action_in = value; }
		}
		/// <summary>
        /// 子系统编号
        /// </summary>
        public int SubsysId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __subsys_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __subsys_id = value; }
		}
		#endregion
		#region IRequest
		public int FunctionNo
		{
			// Fixed value that does not depend on the properties set.
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return 110127; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]  
		public void InitParams(IT2Packer packer)
		{
			// Fields are added in declaration order, the same order ToString prints them in;
			// ActionIn and SubsysId are both plain ints with code 'I', so the types would not
			// catch their calls being swapped.
			packer.AddField("menu_id", (sbyte)'I', MenuId);
			packer.AddField("branch_no", (sbyte)'I', BranchNo);
			packer.AddField("audit_action", (sbyte)'C', AuditAction);
			packer.AddField("action_in", (sbyte)'I', ActionIn);
			packer.AddField("subsys_id", (sbyte)'I', SubsysId);
		}
		#endregion
		#region 序列化
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>返回data</returns>
		[MethodImpl(MethodImplOptions.NoInlining)] 
        public override string ToString()
		{
			// Returns the five values as "Name":"value" pairs between braces; AuditAction prints
			// as its character, so an unset one shows the null character inside the quotes.
			StringBuilder sb = new StringBuilder();
		    sb.Append("{");
			sb.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
			sb.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
			sb.Append("\"" + "AuditAction" + "\":\"" + AuditAction + "\"");
			sb.Append("\"" + "ActionIn" + "\":\"" + ActionIn + "\"");
			sb.Append("\"" + "SubsysId" + "\":\"" + SubsysId + "\"");
		    sb.Append("}");
		    return sb.ToString();
		}
		#endregion
	}
}
