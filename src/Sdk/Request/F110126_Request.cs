/*
 * Carries the parameters of function 110126. It adds subsystem id, name, status and permission
 * fields to the menu, branch and audit-action trio that the other requests share. Callers fill the
 * properties, FunctionNo supplies the fixed number, and InitParams writes every property into a
 * packer in declaration order; F110126_Response is the typed reply. Nothing checks the values
 * before packing, so unset strings stay null and unset chars stay the null character.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Request
{
	public class F110126_Request : IRequest<Response.F110126_Response>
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
        /// 子系统编号
		/// </summary>
		private int __subsys_id;
		/// <summary>
        /// 子系统名称
		/// </summary>
		private string __subsys_name;
		/// <summary>
        /// 状态
		/// </summary>
		private char __subsys_status;
		/// <summary>
        /// 权限
		/// </summary>
		private string __subsys_auth;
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
        /// 子系统编号
        /// </summary>
        public int SubsysId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __subsys_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __subsys_id = value; }
		}
		/// <summary>
        /// 子系统名称
        /// </summary>
        public string SubsysName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __subsys_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __subsys_name = value; }
		}
		/// <summary>
        /// 状态
        /// </summary>
        public char SubsysStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __subsys_status; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __subsys_status = value; }
		}
		/// <summary>
        /// 权限
        /// </summary>
        public string SubsysAuth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return __subsys_auth; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { __subsys_auth = value; }
		}
		#endregion
		#region IRequest
		public int FunctionNo
		{
			// Constant that ties this request to function 110126, whatever its field values.
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return 110126; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]  
		public void InitParams(IT2Packer packer)
		{
			// Ints use type code 'I' and chars use 'C'; the two string fields below use 'S' and
			// take an extra numeric argument that the other calls do not.
			packer.AddField("menu_id", (sbyte)'I', MenuId);
			packer.AddField("branch_no", (sbyte)'I', BranchNo);
			packer.AddField("audit_action", (sbyte)'C', AuditAction);
			packer.AddField("subsys_id", (sbyte)'I', SubsysId);
			// SubsysName is packed with 60 as the extra argument and SubsysAuth with 32; this
			// class does no trimming or checking of either string first.
			packer.AddField("subsys_name", (sbyte)'S', 60, SubsysName);
			packer.AddField("subsys_status", (sbyte)'C', SubsysStatus);
			packer.AddField("subsys_auth", (sbyte)'S', 32, SubsysAuth);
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
			// Lists the seven properties as "Name":"value" pairs inside braces, in packing order;
			// a null SubsysName or SubsysAuth comes out as an empty value, because string
			// concatenation treats null as empty.
			StringBuilder sb = new StringBuilder();
		    sb.Append("{");
			sb.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
			sb.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
			sb.Append("\"" + "AuditAction" + "\":\"" + AuditAction + "\"");
			sb.Append("\"" + "SubsysId" + "\":\"" + SubsysId + "\"");
			sb.Append("\"" + "SubsysName" + "\":\"" + SubsysName + "\"");
			sb.Append("\"" + "SubsysStatus" + "\":\"" + SubsysStatus + "\"");
			sb.Append("\"" + "SubsysAuth" + "\":\"" + SubsysAuth + "\"");
		    sb.Append("}");
		    return sb.ToString();
		}
		#endregion
	}
}
