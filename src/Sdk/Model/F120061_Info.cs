/*
 * Holds one branch or sub-branch record for WPF binding, including its tree level and parent
 * branch number, so a caller can arrange records into a hierarchy. Each setter stores its field
 * and raises a change notification through the ObservableObject base. The properties are
 * independent, and nothing is validated or derived.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.SysNodeSet.Sdk.Model
{
    /// <summary>
    /// 机构对象信息表
    /// </summary>
    public class F120061_Info : ObservableObject
    {
        #region Field
        /// <summary>
        /// 营业部或分部编号 
        /// </summary>
        private string branch_no;
        /// <summary>
        /// 营业部或分部名称 
        /// </summary>
        private string branch_name;
        /// <summary>
        /// 营业部类型
        /// </summary>
        private char branch_type;
        /// <summary>
        /// 所在节点层数 
        /// </summary>
        private int tree_level;
        /// <summary>
        /// 父节点营业部编号 
        /// </summary>
        private int up_branch_no;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string telephone;
        /// <summary>
        /// 系统节点ID(0代表公司总部)
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// 公司编号
        /// </summary>
        private int company_no;
        /// <summary>
        /// 启用状态
        /// </summary>
        private char enable_status;
        #endregion

        #region Property
        /// <summary>
        /// 营业部或分部编号
        /// </summary>
        public string BranchNo
        {
            set
            {
                // The branch number is a string here while UpBranchNo is an int, so matching a
                // child's parent number against a parent's BranchNo needs a conversion on one
                // side.
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
            get
            {
                return branch_no;
            }
        }
        /// <summary>
        /// 营业部或分部名称
        /// </summary>
        public string BranchName
        {
            set
            {
                branch_name = value;
                this.RaisePropertyChanged(() => this.BranchName);
            }
            get
            {
                return branch_name;
            }
        }
        /// <summary>
        /// 营业部类型
        /// </summary>
        public char BranchType
        {
            set
            {
                // Char fields default to '\0' until assigned, so an unset branch type reads as the
                // null character rather than a letter or digit.
                branch_type = value;
                this.RaisePropertyChanged(() => this.BranchType);
            }
            get
            {
                return branch_type;
            }
        }
        /// <summary>
        /// 所在节点层数
        /// </summary>
        public int TreeLevel
        {
            set
            {
                // TreeLevel is stored as given and not checked against the parent's level; nothing
                // here keeps parent and child levels consistent.
                tree_level = value;
                this.RaisePropertyChanged(() => this.TreeLevel);
            }
            get
            {
                return tree_level;
            }
        }
        /// <summary>
        /// 父节点营业部编号
        /// </summary>
        public int UpBranchNo
        {
            set
            {
                // An unset parent number reads 0, the int default, and no check is made that a
                // branch with that number exists.
                up_branch_no = value;
                this.RaisePropertyChanged(() => this.UpBranchNo);
            }
            get
            {
                return up_branch_no;
            }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            set
            {
                telephone = value;
                this.RaisePropertyChanged(() => this.Telephone);
            }
            get
            {
                return telephone;
            }
        }
        /// <summary>
        /// 系统节点ID(0代表公司总部)
        /// </summary>
        public int SysnodeId
        {
            set
            {
                // Stored without any check that a matching system node exists.
                sysnode_id = value;
                this.RaisePropertyChanged(() => this.SysnodeId);
            }
            get
            {
                return sysnode_id;
            }
        }
        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyNo
        {
            set
            {
                company_no = value;
                this.RaisePropertyChanged(() => this.CompanyNo);
            }
            get
            {
                return company_no;
            }
        }
        /// <summary>
        /// 启用状态
        /// </summary>
        public char EnableStatus
        {
            set
            {
                // Like BranchType, the status is a single char with no validation; any character
                // is accepted and announced.
                enable_status = value;
                this.RaisePropertyChanged(() => this.EnableStatus);
            }
            get
            {
                return enable_status;
            }
        }
        #endregion
    }
}
