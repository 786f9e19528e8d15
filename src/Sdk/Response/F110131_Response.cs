/*
 * Appends one F110131_Info per Parser call to an observable list. Each item pairs a subsystem id
 * and name with a node id and name read from the unpacker. Parser(Object) appends an item the
 * caller built.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    /// <summary>
    /// 查询子系统节点表信息
    /// </summary>
    public class F110131_Response:IResponse
    {
        private ObservableCollection<F110131_Info> _F110131_InfoList;
        public ObservableCollection<F110131_Info> F110131_InfoList
        {
            get { return _F110131_InfoList; }
            set { _F110131_InfoList = value; }
        }
        public F110131_Response() 
        {
            this._F110131_InfoList = new ObservableCollection<F110131_Info>();
        }

        /// <summary>
        /// A new object is made on each call, so calling once per row yields one list entry per
        /// row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F110131_Info _Info = new F110131_Info();
            _Info.SubsysId = unpacker.GetInt("subsys_id");
            _Info.SubsysName = unpacker.GetStr("subsys_name");
            _Info.SysnodeId = unpacker.GetInt("sysnode_id");
            _Info.SysnodeName = unpacker.GetStr("sysnode_name");
            this.F110131_InfoList.Add(_Info);
        }
        public void Parser(Object info)
        {
            // Casting a wrong type throws InvalidCastException, and a null argument is stored as a
            // null entry.
            this.F110131_InfoList.Add((F110131_Info)info);
        }
    }
}
