/*
 * Wraps a single serial number in an ObservableObject for WPF binding; setting SerialNo stores the
 * int and raises a change notification, even when the value is unchanged.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.SysNodeSet.Sdk.Model
{
    /// <summary>
    /// 系统节点占用记录信息表
    /// </summary>
    public class F110126_Info : ObservableObject
    {
        #region Field
        /// <summary>
        /// 系统序号，如：1,2
        /// </summary>
        private int serial_no;
        #endregion

        #region Property
        /// <summary>
        /// 系统序号
        /// </summary>
        public int SerialNo
        {
            set
            {
                serial_no = value;
                this.RaisePropertyChanged(() => this.SerialNo);
            }
            get
            {
                return serial_no;
            }
        }
        #endregion
    }
}
