/*
 * Carries the eleven values of one request with function number 110025 and writes them into a
 * packer as named, typed, fixed-width fields. Callers set the properties first, then InitParams
 * copies each one into the packer in a fixed order. ToString renders the same values as quoted
 * text.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysNodeSet.Sdk.Response;


namespace PBOX.SysNodeSet.Sdk.Request
{
    /// <summary>
    /// 发布公告
    /// </summary>
    public class F110025_Request : IRequest<F110025_Response>
    {
        private int _MenuId;

        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        private char _AuditAction;

        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        private int _InitDateT;

        public int InitDateT
        {
            get { return _InitDateT; }
            set { _InitDateT = value; }
        }

        private int _BranchNo;

        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }

        private string _BullTitle;

        public string BullTitle
        {
            get { return _BullTitle; }
            set { _BullTitle = value; }
        }

        private char _BullType;

        public char BullType
        {
            get { return _BullType; }
            set { _BullType = value; }
        }

        private string _BullContent;

        public string BullContent
        {
            get { return _BullContent; }
            set { _BullContent = value; }
        }

        private string _OperatorCode;

        public string OperatorCode
        {
            get { return _OperatorCode; }
            set { _OperatorCode = value; }
        }

        private int _StartDate;

        public int StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private int _EndDate;

        public int EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private string _BullNo;

        public string BullNo
        {
            get { return _BullNo; }
            set { _BullNo = value; }
        }


        /// <summary>
        /// Fixed function number for this request type; it does not depend on any property value.
        /// </summary>
        public int FunctionNo { get { return 110025; } }

        /// <summary>
        /// The string literals, not the property names, label the packed fields. A property can be
        /// renamed without effect here, but changing a literal changes the packed field name.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass a width of 10 and an extra 0 argument, while char and string
            // fields pass only a width.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            // An AuditAction that was never set is the char default '\0', and that value is what
            // gets packed.
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("init_date_t", (sbyte)'I', 10, 0, this.InitDateT);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            // String widths differ per field: 100 for the title, 4000 for the content, 18 for
            // operator_code and 16 for bull_no. A null property is handed to the packer as null.
            packer.AddField("bull_title", (sbyte)'S', 100, this.BullTitle);
            packer.AddField("bull_type", (sbyte)'C', 1, this.BullType);
            packer.AddField("bull_content", (sbyte)'S', 4000, this.BullContent);
            packer.AddField("operator_code", (sbyte)'S', 18, this.OperatorCode);
            packer.AddField("start_date", (sbyte)'I', 10, 0, this.StartDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
            packer.AddField("bull_no", (sbyte)'S', 16, this.BullNo);

        }

        /// <summary>
        /// Wraps "Name":"value" pairs in braces and quotes every value, integers included, so
        /// MenuId 5 appears as "MenuId":"5". A null string property shows as empty quotes because
        /// string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            sb.Append("\"InitDateT\":\"" + this.InitDateT + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("\"BullTitle\":\"" + this.BullTitle + "\"");
            sb.Append("\"BullType\":\"" + this.BullType.ToString() + "\"");
            sb.Append("\"BullContent\":\"" + this.BullContent + "\"");
            sb.Append("\"OperatorCode\":\"" + this.OperatorCode + "\"");
            sb.Append("\"StartDate\":\"" + this.StartDate + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
            sb.Append("\"BullNo\":\"" + this.BullNo + "\"");
            sb.Append("}");

            return sb.ToString();
        }
    }
}
