/*
 * Carries the parameters of function 110125 and packs them for sending. Callers set the five
 * properties, FunctionNo gives the fixed function number, and InitParams writes each property into
 * a packer. The reply is typed as F110125_Response through the generic interface. The properties
 * are plain stores with no validation, so unset ints are packed as 0 and an unset AuditAction as
 * the null character.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
	/// <summary>
	/// The generic argument fixes the response type that goes with this request.
	/// </summary>
	public class F110125_Request : IRequest<Response.F110125_Response>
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
        /// 站点ID
		/// </summary>
		private int __sysnode_id_t;
		/// <summary>
        /// 站点类别
		/// </summary>
		private int __node_type;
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
        /// 站点ID
        /// </summary>
        public int SysnodeIdT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __sysnode_id_t; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __sysnode_id_t = value; }
		}
		/// <summary>
        /// 站点类别
        /// </summary>
        public int NodeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __node_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __node_type = value; }
		}
		#endregion
		#region IRequest
		public int FunctionNo
		{
			// Fixed number that matches the class name; it does not depend on any property.
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return 110125; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]  
		public void InitParams(IT2Packer packer)
		{
			// Each field goes out under its lowercase wire name with a one-letter type code: 'I'
			// for the int properties and 'C' for AuditAction. Keep the name, the code and the
			// property type in step when adding or changing a field.
			packer.AddField("menu_id", (sbyte)'I', MenuId);
			packer.AddField("branch_no", (sbyte)'I', BranchNo);
			packer.AddField("audit_action", (sbyte)'C', AuditAction);
			packer.AddField("sysnode_id_t", (sbyte)'I', SysnodeIdT);
			packer.AddField("node_type", (sbyte)'I', NodeType);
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
			// Builds brace-wrapped "Name":"value" pairs in the same order that InitParams packs
			// them; the numbers use their default string form, so an unset field shows as 0.
			StringBuilder sb = new StringBuilder();
		    sb.Append("{");
			sb.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
			sb.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
			sb.Append("\"" + "AuditAction" + "\":\"" + AuditAction + "\"");
			sb.Append("\"" + "SysnodeIdT" + "\":\"" + SysnodeIdT + "\"");
			sb.Append("\"" + "NodeType" + "\":\"" + NodeType + "\"");
		    sb.Append("}");
		    return sb.ToString();
		}
		#endregion
	}
}
