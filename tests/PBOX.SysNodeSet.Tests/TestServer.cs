/*
 * Builds an in-memory back end from one XML snapshot of branches, operators, system nodes,
 * subsystems, their node links and bulletins, and installs it as the framework's ApiHandler
 * together with a signed-in operator. Tests call Start to begin from a freshly parsed copy of the
 * same data. HsufContext is static shared state, so the assembly attribute turns off parallel test
 * runs.
 */
using System.Xml.Linq;
using Backend;
using HSUF.Framework;
using HSUF.Wpf.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PBOX.SysNodeSet.Tests
{
    /// <summary>
    /// Serves the tests' own tables through the framework's ApiHandler, as the host does.
    /// </summary>
    static class TestServer
    {
        /// <summary>
        /// Branches 11 and 12 sit under 10; rows differ in enable_status, oper_status,
        /// subsys_status and bulletin branch, so tests can cover both values of each.
        /// </summary>
        const string Data = @"<data>
  <branch branch_no='10' branch_name='总部' up_branch_no='0' tree_level='1' enable_status='1' />
  <branch branch_no='11' branch_name='一部' up_branch_no='10' tree_level='2' enable_status='1' />
  <branch branch_no='12' branch_name='二部' up_branch_no='10' tree_level='2' enable_status='0' />
  <operator operator_no='1001' op_branch_no='10' operator_kind='0' operator_name='甲' oper_status='0' oper_roles='1,2' />
  <operator operator_no='1101' op_branch_no='11' operator_kind='6' operator_name='乙' oper_status='0' />
  <operator operator_no='1102' op_branch_no='11' operator_kind='1' operator_name='丙' oper_status='1' />
  <sysnode sysnode_id='1' sysnode_name='主节点' node_type='1' sysnode_version='V1' />
  <sysnode sysnode_id='2' sysnode_name='终端节点' node_type='2' sysnode_version='V2' />
  <subsys subsys_id='1' subsys_name='公告' subsys_status='0' subsys_auth='01' />
  <subsys subsys_id='2' subsys_name='行情' subsys_status='1' subsys_auth='10' />
  <subsys_node subsys_id='1' sysnode_id='1' />
  <subsys_node subsys_id='2' sysnode_id='1' />
  <subsys_node subsys_id='1' sysnode_id='2' />
  <bulletin init_date='20261201' bull_no='1' bull_title='全体公告' bull_type='1' bull_content='甲' start_date='20261201' end_date='20261231' branch_no='0' operator_no='0' />
  <bulletin init_date='20261202' bull_no='2' bull_title='一部公告' bull_type='2' bull_content='乙' start_date='20261202' end_date='20261203' branch_no='11' operator_no='1101' />
</data>";

        /// <summary>
        /// A fresh back end with the signed-in operator in the given branch; branch 10 is the main branch.
        /// </summary>
        public static void Start(int operatorBranch = 10)
        {
            HsufContext.ApiHandler = new ApiHandler(new T2Server(XElement.Parse(Data)));
            // The caller sets only the operator's branch while MainBranchNo stays 10, so passing
            // 11 puts the operator below the main branch.
            HsufContext.CurrOpeartor = new OperatorInfo { OperatorBranch = operatorBranch, MainBranchNo = 10 };
        }
    }
}
