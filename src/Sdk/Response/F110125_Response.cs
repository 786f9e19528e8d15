/*
 * Collects query result rows into an observable list, adding one F110125_Info per Parser call.
 * Parser(IT2UnPacker) reads four named columns from the unpacker, and Parser(Object) appends an
 * item the caller built.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    /// <summary>
    /// 查询禁拷节点信息
    /// </summary>
    public class F110125_Response:IResponse
    {
        private ObservableCollection<F110125_Info> _F110125_InfoList;
        public ObservableCollection<F110125_Info> F110125_InfoList
        {
            get { return _F110125_InfoList; }
            set { _F110125_InfoList = value; }
        }
        public F110125_Response() 
        {
            this._F110125_InfoList = new ObservableCollection<F110125_Info>();
        }

        /// <summary>
        /// A fresh object is built on each call, so repeated calls add separate entries rather than
        /// overwriting one.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F110125_Info _Info = new F110125_Info();
            _Info.SysnodeId = unpacker.GetInt("sysnode_id");
            _Info.SysnodeName = unpacker.GetStr("sysnode_name");
            _Info.NodeType = unpacker.GetInt("node_type");
            _Info.SysnodeVersion = unpacker.GetStr("sysnode_version");
            this.F110125_InfoList.Add(_Info);
        }
        public void Parser(Object info)
        {
            // An argument of any other type throws InvalidCastException, and a null argument is
            // added as a null entry.
            this.F110125_InfoList.Add((F110125_Info)info);
        }
    }
}
