/*
 * Turns each row read from the unpacker into an F110127_Info, derives two flags from its status
 * character, and appends it to an observable list. Parser(Object) appends a prebuilt item instead.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    /// <summary>
    /// 子系统信息表查询
    /// </summary>
    public class F110127_Response:IResponse
    {
        private ObservableCollection<F110127_Info> _F110127_InfoList;
        public ObservableCollection<F110127_Info> F110127_InfoList
        {
            get { return _F110127_InfoList; }
            set { _F110127_InfoList = value; }
        }
        public F110127_Response() 
        {
            this._F110127_InfoList = new ObservableCollection<F110127_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F110127_Info _Info = new F110127_Info();
            _Info.SubsysId = unpacker.GetInt("subsys_id");
            _Info.SubsysName = unpacker.GetStr("subsys_name");
            _Info.SubsysStatus = unpacker.GetChar("subsys_status");
            // Status '0' sets IsOpened and clears IsClosed, and '1' does the opposite. Any other
            // character leaves both flags as the new object set them.
            if(_Info.SubsysStatus == '0')
            {
                _Info.IsOpened = true;
                _Info.IsClosed = false;
            }

            if (_Info.SubsysStatus == '1')
            {
                _Info.IsOpened = false;
                _Info.IsClosed = true;
            }
          
            // Each read names its own column, so reading subsys_auth after the flag logic does not
            // depend on column order.
            _Info.SubsysAuth = unpacker.GetStr("subsys_auth");
            this.F110127_InfoList.Add(_Info);
        }
        public void Parser(Object info)
        {
            // The cast throws for a wrong type, and a null argument becomes a null entry.
            this.F110127_InfoList.Add((F110127_Info)info);
        }
    }
}
