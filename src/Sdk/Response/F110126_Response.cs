/*
 * Holds one result object, which either gets its SerialNo filled from the serial_no column or is
 * replaced wholesale by a supplied object.
 */
using System;
using HSUCF.Communication;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    /// <summary>
    /// 操作员信息插入
    /// </summary>
    public class F110126_Response:IResponse
    {
        private F110126_Info _F110126_Info;

        public F110126_Info F110126_Info
        {
            get { return _F110126_Info; }
            set { _F110126_Info = value; }
        }
        public F110126_Response() 
        {
            this._F110126_Info = new F110126_Info();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Writes into the object made in the constructor, so a second call overwrites SerialNo
            // instead of adding a record. It throws if the property was set to null earlier.
            this.F110126_Info.SerialNo = unpacker.GetInt("serial_no");
        }
        public void Parser(Object info)
        {
            this.F110126_Info = (F110126_Info)info;
        }
    }
}
