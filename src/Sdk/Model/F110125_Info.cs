/*
 * Holds one system node record for WPF binding. Each of its five fields is exposed by a property
 * whose setter stores the value and raises a change notification through the ObservableObject
 * base. No property depends on another, so they can be set in any order.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.SysNodeSet.Sdk.Model
{
    /// <summary>
    /// 分支信息表
    /// </summary>
    public class F110125_Info : ObservableObject
    {
        #region Fields
        /// <summary>
        /// 分支编号
        /// </summary>
        private int sysnode_number;
        /// <summary>
        /// 系统节点
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// 子系统名称
        /// </summary>
        private string sysnode_name;
        /// <summary>
        /// 节点类型(1：系统内部节点、2：集中终端节点、3：无人值守设备、4：接口类设备、5：营业厅内营销设备、6：银行服务终端、7：内部管理终端、8：其他终端)
        /// </summary>
        private int node_type;
        /// <summary>
        /// 当前分支版本
        /// </summary>
        private string sysnode_version;
        #endregion

        #region Models
        /// <summary>
        /// 分支编号
        /// </summary>
        public int SysnodeNumber
        {
            set
            {
                // The notification fires on every assignment, even when the new value equals the
                // old one.
                sysnode_number = value;
                this.RaisePropertyChanged(() => this.SysnodeNumber);
            }
            get
            {
                return sysnode_number;
            }
        }
        /// <summary>
        /// 系统节点
        /// </summary>
        public int SysnodeId
        {
            set
            {
                sysnode_id = value;
                this.RaisePropertyChanged(() => this.SysnodeId);
            }
            get
            {
                return sysnode_id;
            }
        }
        /// <summary>
        /// 子系统名称
        /// </summary>
        public string SysnodeName
        {
            set
            {
                // Strings are stored as given, with no trimming; an unset name stays null.
                sysnode_name = value;
                this.RaisePropertyChanged(() => this.SysnodeName);
            }
            get
            {
                return sysnode_name;
            }
        }
        /// <summary>
        /// 节点类型(1：系统内部节点、2：集中终端节点、3：无人值守设备、4：接口类设备、5：营业厅内营销设备、6：银行服务终端、7：内部管理终端、8：其他终端)
        /// </summary>
        public int NodeType
        {
            set
            {
                // No range check is made: any int is stored, including 0, the default before
                // assignment, and values outside the eight types listed in the field comment.
                node_type = value;
                this.RaisePropertyChanged(() => this.NodeType);
            }
            get
            {
                return node_type;
            }
        }
        /// <summary>
        /// 当前分支版本
        /// </summary>
        public string SysnodeVersion
        {
            set
            {
                // The version is kept as an opaque string; nothing here parses or compares it.
                sysnode_version = value;
                this.RaisePropertyChanged(() => this.SysnodeVersion);
            }
            get
            {
                return sysnode_version;
            }
        }
        #endregion
    }
}
