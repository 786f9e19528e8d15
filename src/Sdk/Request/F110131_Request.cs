/*
 * Carries the parameters of function 110131, which extends the 110127 field set with a bound site
 * id placed between the action type and the subsystem id. Callers set the six properties,
 * FunctionNo supplies the fixed number, and InitParams writes each property into a packer under
 * its wire name. F110131_Response is the typed reply. Values are packed as given, with no range or
 * presence checks.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
	public class F110131_Request : IRequest<Response.F110131_Response>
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
        /// 绑定站点ID
		/// </summary>
		private int __sysnode_id_t;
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
        /// 绑定站点ID
        /// </summary>
        public int SysnodeIdT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __sysnode_id_t; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __sysnode_id_t = value; }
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
			// Constant function number, unaffected by any property.
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return 110131; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]  
		public void InitParams(IT2Packer packer)
		{
			// The five integer fields use code 'I' and AuditAction uses 'C'. sysnode_id_t is added
			// after action_in and before subsys_id, matching the property order, so a new field
			// should go in at the same position both here and in ToString.
			packer.AddField("menu_id", (sbyte)'I', MenuId);
			packer.AddField("branch_no", (sbyte)'I', BranchNo);
			packer.AddField("audit_action", (sbyte)'C', AuditAction);
			packer.AddField("action_in", (sbyte)'I', ActionIn);
			packer.AddField("sysnode_id_t", (sbyte)'I', SysnodeIdT);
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
			// Produces brace-wrapped "Name":"value" pairs for all six properties in packing order;
			// int values use their default string form, so an unset SysnodeIdT shows as 0.
			StringBuilder sb = new StringBuilder();
		    sb.Append("{");
			sb.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
			sb.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
			sb.Append("\"" + "AuditAction" + "\":\"" + AuditAction + "\"");
			sb.Append("\"" + "ActionIn" + "\":\"" + ActionIn + "\"");
			sb.Append("\"" + "SysnodeIdT" + "\":\"" + SysnodeIdT + "\"");
			sb.Append("\"" + "SubsysId" + "\":\"" + SubsysId + "\"");
		    sb.Append("}");
		    return sb.ToString();
		}
		#endregion
	}
}
