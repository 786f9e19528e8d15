/*
 * Holds one operator record for WPF binding. It covers identity, card and contact details, account
 * dates, status flags, the operator's branch with that branch's tree position, and role strings.
 * Every property follows one pattern: the setter stores its field and raises a change notification
 * through the ObservableObject base, so the record can be filled field by field in any order.
 * Nothing is validated, converted or derived. RegisteDate and CancelDate stay plain ints with no
 * DateTime counterpart.
 */
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;
namespace PBOX.SysNodeSet.Sdk.Model
{
    /// <summary>
    /// 操作员信息表
    /// </summary>
    public class F120104_Info : ObservableObject
    {
        #region Field
        /// <summary>
        /// 操作员编号
        /// </summary>
        private int number;
        /// <summary>
        /// 操作员代码;如15001001
        /// </summary>
        private string operator_no;
        /// <summary>
        /// 营业部编号
        /// </summary>
        private int op_branch_no;
        /// <summary>
        /// 操作员类型(3:柜员/门户操作员,1:财务人员)
        /// </summary>
        private char operator_kind;
        /// <summary>
        /// 操作员姓名
        /// </summary>
        private string operator_name;
        /// <summary>
        /// 证件类型(0-身份证)
        /// </summary>
        private char id_kind;
        /// <summary>
        /// 证件号码、身份证号码
        /// </summary>
        private string id_no;
        /// <summary>
        /// 营业证照编号、一代证号码
        /// </summary>
        private string operator_card;
        /// <summary>
        /// 部门编号
        /// </summary>
        private int operator_depart;
        /// <summary>
        /// 开户日期
        /// </summary>
        private int registe_date;
        /// <summary>
        /// 销户日期
        /// </summary>
        private int cancel_date;
        /// <summary>
        /// 操作员状态
        /// </summary>
        private char oper_status;
        /// <summary>
        /// 是否IME专用操作员
        /// </summary>
        private char imename;
        /// <summary>
        /// 是否可客户端录入
        /// </summary>
        private char client_input;
        /// <summary>
        /// 营业部名称
        /// </summary>
        private string branch_name;
        /// <summary>
        /// 节点层次
        /// </summary>
        private int tree_level;
        /// <summary>
        /// 上级营业部编号
        /// </summary>
        private int up_branch_no;
        /// <summary>
        /// 节点类型
        /// </summary>
        private char branch_type;
        /// <summary>
        /// 附属权限集
        /// </summary>
        private string oper_roles;
        /// <summary>
        /// 营业部
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 角色
        /// </summary>
        private string oper_role_selected;
        /// <summary>
        /// 联络地址
        /// </summary>
        private string address;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        private string email_address;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string phone;
        #endregion

        #region Property
        /// <summary>
        /// 操作员编号
        /// </summary>
        public int Number
        {
            set
            {
                // The notification fires on every assignment, even when the value is unchanged, so
                // a bulk refill raises one event per property.
                number = value;
                this.RaisePropertyChanged(() => this.Number);
            }
            get
            {
                return number;
            }
        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorNo
        {
            set
            {
                // The operator code is kept as a string, so leading zeros survive; nothing ties it
                // to the int Number above.
                operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
            get
            {
                return operator_no;
            }
        }
        /// <summary>
        /// 营业部编号
        /// </summary>
        public int OpBranchNo
        {
            set
            {
                // OpBranchNo and BranchNo further down are separate fields; setting one leaves the
                // other untouched.
                op_branch_no = value;
                this.RaisePropertyChanged(() => this.OpBranchNo);
            }
            get
            {
                return op_branch_no;
            }
        }
        /// <summary>
        /// 操作员类型(3:柜员/门户操作员,1:财务人员)
        /// </summary>
        public char OperatorKind
        {
            set
            {
                // Chars default to '\0', so an unset kind is the null character rather than '1' or
                // '3'; any character is accepted.
                operator_kind = value;
                this.RaisePropertyChanged(() => this.OperatorKind);
            }
            get
            {
                return operator_kind;
            }
        }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string OperatorName
        {
            set
            {
                // The name is a plain string with no trimming or length limit applied.
                operator_name = value;
                this.RaisePropertyChanged(() => this.OperatorName);
            }
            get
            {
                return operator_name;
            }
        }
        /// <summary>
        /// 证件类型(0-身份证)
        /// </summary>
        public char IdKind
        {
            set
            {
                // The kind is stored without checking the number in IdNo against it.
                id_kind = value;
                this.RaisePropertyChanged(() => this.IdKind);
            }
            get
            {
                return id_kind;
            }
        }
        /// <summary>
        /// 证件号码、身份证号码
        /// </summary>
        public string IdNo
        {
            set
            {
                // Held as a string, which keeps leading zeros and non-digit characters that an int
                // would lose.
                id_no = value;
                this.RaisePropertyChanged(() => this.IdNo);
            }
            get
            {
                return id_no;
            }
        }
        /// <summary>
        /// 营业证照编号、一代证号码
        /// </summary>
        public string OperatorCard
        {
            set
            {
                // A second identifier string, independent of IdKind and IdNo.
                operator_card = value;
                this.RaisePropertyChanged(() => this.OperatorCard);
            }
            get
            {
                return operator_card;
            }
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        public int OperatorDepart
        {
            set
            {
                // The department is held only as an int number; no name is stored for it.
                operator_depart = value;
                this.RaisePropertyChanged(() => this.OperatorDepart);
            }
            get
            {
                return operator_depart;
            }
        }
        /// <summary>
        /// 开户日期
        /// </summary>
        public int RegisteDate
        {
            set
            {
                // Stored as a raw int with no conversion, so a value that forms no valid date is
                // accepted as is, and no DateTime companion property has to be kept in step.
                registe_date = value;
                this.RaisePropertyChanged(() => this.RegisteDate);
            }
            get
            {
                return registe_date;
            }
        }
        /// <summary>
        /// 销户日期
        /// </summary>
        public int CancelDate
        {
            set
            {
                // Treated the same as RegisteDate. No order between the two dates is checked, and
                // an unset date reads 0.
                cancel_date = value;
                this.RaisePropertyChanged(() => this.CancelDate);
            }
            get
            {
                return cancel_date;
            }
        }
        /// <summary>
        /// 操作员状态
        /// </summary>
        public char OperStatus
        {
            set
            {
                // Status flags such as this one and the two below are single chars with no
                // validation.
                oper_status = value;
                this.RaisePropertyChanged(() => this.OperStatus);
            }
            get
            {
                return oper_status;
            }
        }
        /// <summary>
        /// 是否IME专用操作员
        /// </summary>
        public char Imename
        {
            set
            {
                // Like OperStatus, any char is accepted; nothing maps it to a yes or no value.
                imename = value;
                this.RaisePropertyChanged(() => this.Imename);
            }
            get
            {
                return imename;
            }
        }
        /// <summary>
        /// 是否可客户端录入
        /// </summary>
        public char ClientInput
        {
            set
            {
                client_input = value;
                this.RaisePropertyChanged(() => this.ClientInput);
            }
            get
            {
                return client_input;
            }
        }
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string BranchName
        {
            set
            {
                // The branch name, tree level, parent and type are stored apart from the branch
                // numbers and are not refreshed when OpBranchNo or BranchNo changes. Whatever
                // fills the record must set them together.
                branch_name = value;
                this.RaisePropertyChanged(() => this.BranchName);
            }
            get
            {
                return branch_name;
            }
        }
        /// <summary>
        /// 节点层次
        /// </summary>
        public int TreeLevel
        {
            set
            {
                // No check ties TreeLevel to UpBranchNo; each is stored as given.
                tree_level = value;
                this.RaisePropertyChanged(() => this.TreeLevel);
            }
            get
            {
                return tree_level;
            }
        }
        /// <summary>
        /// 上级营业部编号
        /// </summary>
        public int UpBranchNo
        {
            set
            {
                up_branch_no = value;
                this.RaisePropertyChanged(() => this.UpBranchNo);
            }
            get
            {
                return up_branch_no;
            }
        }
        /// <summary>
        /// 节点类型
        /// </summary>
        public char BranchType
        {
            set
            {
                // The branch type here is a char, matching F120061_Info.BranchType, so the two
                // records' types can be compared directly.
                branch_type = value;
                this.RaisePropertyChanged(() => this.BranchType);
            }
            get
            {
                return branch_type;
            }
        }
        /// <summary>
        /// 附属权限集
        /// </summary>
        public string OperRoles
        {
            set
            {
                // The permission set is kept as one unparsed string; nothing here splits or
                // validates it.
                oper_roles = value;
                this.RaisePropertyChanged(() => this.OperRoles);
            }
            get
            {
                return oper_roles;
            }
        }
        /// <summary>
        /// 营业部
        /// </summary>
        public int BranchNo
        {
            set
            {
                // Unlike F120061_Info, where BranchNo is a string, this BranchNo is an int, so
                // copying one into the other needs a conversion.
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
            get
            {
                return branch_no;
            }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public string OperRoleSelected
        {
            set
            {
                // OperRoleSelected is independent of OperRoles; setting one does not update the
                // other.
                oper_role_selected = value;
                this.RaisePropertyChanged(() => this.OperRoleSelected);
            }
            get
            {
                return oper_role_selected;
            }
        }
        /// <summary>
        /// 联络地址
        /// </summary>
        public string Address
        {
            set
            {
                // Contact strings are stored as given, with no format check on the address, e-mail
                // or phone, and stay null until assigned.
                address = value;
                this.RaisePropertyChanged(() => this.Address);
            }
            get
            {
                return address;
            }
        }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string EmailAddress
        {
            set
            {
                email_address = value;
                this.RaisePropertyChanged(() => this.EmailAddress);
            }
            get
            {
                return email_address;
            }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone
        {
            set
            {
                // A new field needs a matching property whose setter calls RaisePropertyChanged in
                // the same way, or bound views will not see its changes.
                phone = value;
                this.RaisePropertyChanged(() => this.Phone);
            }
            get
            {
                return phone;
            }
        }
        #endregion
    }
}
