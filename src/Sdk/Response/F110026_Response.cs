/*
 * Holds the F110026 delete result as one F110026_Info, which the unpacker overload fills with
 * serial_no and bull_no and the object overload replaces outright.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    public class F110026_Response : IResponse
    {
        private Model.F110026_Info f110026_Info;
        public Model.F110026_Info F110026_Info
        {
            get { return f110026_Info; }
            set { f110026_Info = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F110026_Response()
        {
            // Creating the Info here lets Parser(IT2UnPacker) assign fields straight away, without
            // a null check.
            this.F110026_Info = new Model.F110026_Info();
        }

        /// <summary>
        /// 解析响应
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            this.F110026_Info.SerialNo = unpacker.GetInt("serial_no");            
            this.F110026_Info.BullNo = unpacker.GetStr("bull_no");
        }

        public void Parser(object info)
        {
            // A null argument leaves F110026_Info null; any type other than F110026_Info makes the
            // cast throw.
            this.F110026_Info = (Model.F110026_Info)info; 
        }
    }
}
