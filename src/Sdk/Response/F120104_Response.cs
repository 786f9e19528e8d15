/*
 * Parses operator rows from the unpacker into F120104_Info objects and collects them in an
 * observable list, one per Parser call. Most of the twenty-one columns are read unconditionally.
 * oper_roles and branch_no are first checked with FindColIndex, so rows lacking them still parse
 * with defaults. Parser(Object) appends an already-built item.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysNodeSet.Sdk.Model;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.SysNodeSet.Sdk.Response
{
    /// <summary>
    /// 操作员信息查询
    /// </summary>
    public class F120104_Response:IResponse
    {
        private ObservableCollection<F120104_Info> _F120104_InfoList;
        public ObservableCollection<F120104_Info> F120104_InfoList
        {
            get { return _F120104_InfoList; }
            set { _F120104_InfoList = value; }
        }
        public F120104_Response() 
        {
            this._F120104_InfoList = new ObservableCollection<F120104_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F120104_Info _Info = new F120104_Info();
            // Each column is read with the getter matching its property type: GetStr for text,
            // GetInt for numbers and GetChar for single-character codes.
            _Info.OperatorNo = unpacker.GetStr("operator_no");
            _Info.OpBranchNo = unpacker.GetInt("op_branch_no");
            _Info.OperatorKind = unpacker.GetChar("operator_kind");
            _Info.OperatorName = unpacker.GetStr("operator_name");
            _Info.IdKind = unpacker.GetChar("id_kind");
            _Info.IdNo = unpacker.GetStr("id_no");
            _Info.OperatorCard = unpacker.GetStr("operator_card");
            _Info.OperatorDepart = unpacker.GetInt("operator_depart");
            _Info.RegisteDate = unpacker.GetInt("registe_date");
            _Info.CancelDate = unpacker.GetInt("cancel_date");
            _Info.OperStatus = unpacker.GetChar("oper_status");
            _Info.Imename = unpacker.GetChar("imename");
            _Info.ClientInput = unpacker.GetChar("client_input");
            _Info.BranchName = unpacker.GetStr("branch_name");
            _Info.TreeLevel = unpacker.GetInt("tree_level");
            _Info.UpBranchNo = unpacker.GetInt("up_branch_no");
            // When FindColIndex gives -1, the column is not read. OperRoles then becomes the
            // string "0", and BranchNo becomes 0.
            _Info.OperRoles = unpacker.FindColIndex("oper_roles") == -1 ? "0" : unpacker.GetStr("oper_roles");
            _Info.BranchNo = unpacker.FindColIndex("branch_no") == -1 ? 0 : unpacker.GetInt("branch_no");
            // address, email_address and phone are read without that presence check.
            _Info.Address = unpacker.GetStr("address");
            _Info.EmailAddress = unpacker.GetStr("email_address");
            _Info.Phone = unpacker.GetStr("phone");
            this.F120104_InfoList.Add(_Info);
        }
        public void Parser(Object info)
        {
            // Throws InvalidCastException for an argument of any other type, and a null argument
            // is appended as null.
            this.F120104_InfoList.Add((F120104_Info)info);
        }
    }
}
