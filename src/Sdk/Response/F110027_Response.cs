/*
 * Holds the F110027 delete result as one F110027_Info; the unpacker overload sets only SerialNo on
 * it, while the object overload swaps in a given Info.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    public class F110027_Response : IResponse
    {
        private Model.F110027_Info f110027_Info;
        public Model.F110027_Info F110027_Info
        {
            get { return f110027_Info; }
            set { f110027_Info = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F110027_Response()
        {
            this.F110027_Info = new Model.F110027_Info();
        }


        /// <summary>
        /// 解析响应
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // serial_no is the only field read, so other Info members keep whatever the
            // constructor's new Info gave them.
            this.F110027_Info.SerialNo = unpacker.GetInt("serial_no");            
        }

        public void Parser(object info)
        {
            this.F110027_Info = (Model.F110027_Info)info; 
        }
    }
}
