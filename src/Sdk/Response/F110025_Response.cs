/*
 * Holds the result of the F110025 delete call as one F110025_Info, filled either field by field
 * from an IT2UnPacker or by taking a ready Info object.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    public class F110025_Response : IResponse
    {
        private Model.F110025_Info f110025_Info;
        public Model.F110025_Info F110025_Info
        {
            get { return f110025_Info; }
            set { f110025_Info = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F110025_Response()
        {
            this.F110025_Info = new Model.F110025_Info();
        }

        /// <summary>
        /// 解析响应
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            this.F110025_Info.SerialNo = unpacker.GetInt("serial_no");
            this.F110025_Info.BullNo = unpacker.GetStr("bull_no");
            
        }
        
        public void Parser(object info)
        {
            // Replaces the Info object rather than copying its fields; the cast throws if info is
            // of another type.
            this.F110025_Info = (Model.F110025_Info)info;
        }
    }
}
