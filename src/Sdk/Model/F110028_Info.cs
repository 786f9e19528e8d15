/*
 * Holds one bulletin record for WPF binding. Each property setter stores its field and raises a
 * change notification through the ObservableObject base. Each of the three dates is kept twice, as
 * a yyyyMMdd int and as a DateTime. Setting either form recomputes the other and notifies both
 * properties, so views bound to either form stay in step. An int that forms no valid date leaves
 * the DateTime at 1 January 1980.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.SysNodeSet.Sdk.Model
{
    /// <summary>
    /// 公告信息表
    /// </summary>
    public class F110028_Info : ObservableObject
    {
        #region Field
        /// <summary>
        /// 公告编号
        /// </summary>
        private int number;
        /// <summary>
        /// 公告日期
        /// </summary>
        private int init_date; 
        /// <summary>
        /// 公告日期转为DateTime
        /// </summary>
        private DateTime d_init_date;
        /// <summary>
        /// 公告系统编号(编码)
        /// </summary>
        private string bull_no;
        /// <summary>
        /// 公告标题
        /// </summary>
        private string bull_title;
        /// <summary>
        /// 权限标志
        /// </summary>
        private char bull_type;
        /// <summary>
        /// 公告详细
        /// </summary>
        private string bull_content;
        /// <summary>
        /// 营业部编号 
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 操作员代码 
        /// </summary>
        private string operator_no;
        /// <summary>
        /// 公告开始日期
        /// </summary>
        private int start_date; 
        /// <summary>
        /// 公告开始日期转为DateTime
        /// </summary>
        private DateTime d_start_date;
        /// <summary>
        /// 公告的截至日期
        /// </summary>
        private int end_date; 
        /// <summary>
        /// 公告的截至日期转为DateTime
        /// </summary>
        private DateTime d_end_date;
        /// <summary>
        /// 是否可删
        /// </summary>
        private bool can_del;
        #endregion

        #region Property
        /// <summary>
        /// 公告编号
        /// </summary>
        public int Number
        {
            // The notification fires on every assignment, with no equality check, so assigning the
            // same value again still refreshes bound views.
            set
            {
                number = value;
                this.RaisePropertyChanged(() => this.Number);
            }
            get
            {
                return number;
            }
        }
        /// <summary>
        /// 公告日期
        /// </summary>
        public int InitDate
        {
            set
            {
                // The raw int is stored first and kept as given even when it forms no valid date,
                // so InitDate and DInitDate can disagree after the fallback below.
                init_date = value;
                try
                {
                    // Splits a yyyyMMdd int by integer arithmetic. For 20230405, dividing by 10000
                    // gives year 2023, the remainder 405 divided by 100 gives month 4, and 405 %
                    // 100 gives day 5.
                    d_init_date = new DateTime(init_date / 10000, init_date % 10000 / 100, init_date % 10000 % 100);
                }
                catch
                {
                    // Any value the DateTime constructor rejects lands here, for example 0 (year
                    // 0), a negative number or 20231301 (month 13). The DateTime side then reads 1
                    // January 1980.
                    d_init_date = new DateTime(1980, 1, 1);
                }
                // One assignment changed two fields, so both properties are announced; without the
                // DInitDate notification, views bound to the DateTime form would show the old
                // date.
                this.RaisePropertyChanged(() => this.InitDate);
                this.RaisePropertyChanged(() => this.DInitDate);
            }
            get
            {
                return init_date;
            }
        }
        /// <summary>
        /// 公告日期(转换用)
        /// </summary>
        public DateTime DInitDate
        {
            set
            {
                // The field is assigned directly rather than through InitDate, and init_date is
                // written through the out parameter, so the two setters never call each other and
                // cannot recurse.
                d_init_date = value;
                // Formats the DateTime back to the int form: 5 April 2023 becomes the string
                // 20230405 and then the int 20230405. Any time of day is dropped from the int but
                // stays in d_init_date.
                if (!int.TryParse(d_init_date.ToString("yyyyMMdd"), out init_date))
                {
                    // TryParse leaves init_date at 0 when it fails, so both forms are reset
                    // together here to 1 January 1980 and 19800101 to keep them consistent.
                    d_init_date = new DateTime(1980, 1, 1);
                    init_date = 19800101;
                }
                this.RaisePropertyChanged(() => this.DInitDate);
                this.RaisePropertyChanged(() => this.InitDate);
            }
            get
            {
                return d_init_date;
            }
        }
        /// <summary>
        /// 公告系统编号(编码)
        /// </summary>
        public string BullNo
        {
            set
            {
                bull_no = value;
                this.RaisePropertyChanged(() => this.BullNo);
            }
            get
            {
                return bull_no;
            }
        }
        /// <summary>
        /// 公告标题
        /// </summary>
        public string BullTitle
        {
            set
            {
                bull_title = value;
                this.RaisePropertyChanged(() => this.BullTitle);
            }
            get
            {
                return bull_title;
            }
        }
        /// <summary>
        /// 权限标志
        /// </summary>
        public char BullType
        {
            set
            {
                bull_type = value;
                this.RaisePropertyChanged(() => this.BullType);
            }
            get
            {
                return bull_type;
            }
        }
        /// <summary>
        /// 公告详细
        /// </summary>
        public string BullContent
        {
            set
            {
                bull_content = value;
                this.RaisePropertyChanged(() => this.BullContent);
            }
            get
            {
                return bull_content;
            }
        }
        /// <summary>
        /// 营业部编号
        /// </summary>
        public int BranchNo
        {
            set
            {
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
            get
            {
                return branch_no;
            }
        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorNo
        {
            set
            {  
                operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
            get
            {
                return operator_no;
            }
        }
        /// <summary>
        /// 公告开始日期
        /// </summary>
        public int StartDate
        {
            set
            {
                start_date = value;
                try
                {
                    // Uses the same yyyyMMdd split and 1 January 1980 fallback as InitDate,
                    // applied to the start date; start_date keeps the raw int even when the
                    // fallback fires.
                    d_start_date = new DateTime(start_date / 10000, start_date % 10000 / 100, start_date % 10000 % 100);
                }
                catch
                {
                    d_start_date = new DateTime(1980, 1, 1);
                }
                this.RaisePropertyChanged(() => this.StartDate);
                this.RaisePropertyChanged(() => this.DStartDate);
            }
            get
            {
                return start_date;
            }
        }
        /// <summary>
        /// 公告开始日期(转换用)
        /// </summary>
        public DateTime DStartDate
        {
            set
            {
                d_start_date = value;
                // Mirrors DInitDate: the DateTime is formatted as yyyyMMdd and parsed straight
                // into start_date, bypassing StartDate so the setters do not recurse.
                if (!int.TryParse(d_start_date.ToString("yyyyMMdd"), out start_date))
                {
                    d_start_date = new DateTime(1980, 1, 1);
                    start_date = 19800101;
                }
                this.RaisePropertyChanged(() => this.DStartDate);
                this.RaisePropertyChanged(() => this.StartDate);
            }
            get
            {
                return d_start_date;
            }
        }
        /// <summary>
        /// 公告的截至日期
        /// </summary>
        public int EndDate
        {
            set
            {
                end_date = value;
                try
                {
                    // Uses the same split as InitDate. Each date is converted on its own, and
                    // nothing checks that the end date falls on or after the start date.
                    d_end_date = new DateTime(end_date / 10000, end_date % 10000 / 100, end_date % 10000 % 100);
                }
                catch
                {
                    d_end_date = new DateTime(1980, 1, 1);
                }
                this.RaisePropertyChanged(() => this.EndDate);
                this.RaisePropertyChanged(() => this.DEndDate);
            }
            get
            {
                return end_date;
            }
        }
        /// <summary>
        /// 公告的截至日期(转换用)
        /// </summary>
        public DateTime DEndDate
        {
            set
            {
                d_end_date = value;
                // Mirrors DInitDate for the end date; a parse failure resets both end_date and
                // d_end_date to 1 January 1980.
                if (!int.TryParse(d_end_date.ToString("yyyyMMdd"), out end_date))
                {
                    d_end_date = new DateTime(1980, 1, 1);
                    end_date = 19800101;
                }
                this.RaisePropertyChanged(() => this.DEndDate);
                this.RaisePropertyChanged(() => this.EndDate);
            }
            get
            {
                return d_end_date;
            }
        }
        /// <summary>
        /// 是否可删除
        /// </summary>
        public bool CanDel
        {
            set
            {
                // A plain flag stored as given; it is not derived from EndDate or any other field.
                can_del = value;
                this.RaisePropertyChanged(() => this.CanDel);
            }
            get
            {
                return can_del;
            }
        }
        #endregion
    }
}
