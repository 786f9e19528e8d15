/*
 * Tests the command manager from request to parsed rows. Each test begins with TestServer.Start,
 * passing an operator branch where a case needs one, and the expected values below are those of
 * the data that start sets up. Run wraps ExecuteSync so each result is in hand before the next
 * step. Only the last test uses Execute and waits for its callback.
 */
using System.Linq;
using System.Threading;
using HSUF.Wpf.Core.Threading;
using PBOX.SysNodeSet.Sdk.Command;
using PBOX.SysNodeSet.Sdk.Request;
using Xunit;

namespace PBOX.SysNodeSet.Tests
{
    public class CommandManagerTests
    {
        readonly CommandManager commands = new CommandManager();

        /// <summary>
        /// The callback stores the result and ExecuteSync has returned by the time it is read. A
        /// failure comes back as a result with IsError and Exception set, and tests such as the
        /// repeated delete assert on those instead of catching.
        /// </summary>
        static WorkResult<T> Run<TIn, T>(IWorkCommand<TIn, T> command, TIn request)
        {
            WorkResult<T> result = null;
            command.ExecuteSync(request, r => result = r);
            return result;
        }

        [Fact]
        public void AddedBulletinIsListed()
        {
            TestServer.Start();
            var added = Run(commands.F110025_Command, new F110025_Request
            {
                InitDateT = 20261214, BranchNo = 11, BullTitle = "新公告", BullType = '2', BullContent = "内容",
                OperatorCode = "1101", StartDate = 20261214, EndDate = 20261220
            });
            Assert.False(added.IsError);

            // Number is expected to run 1, 2, 3 across the whole list, so the added bulletin is
            // the third row next to the two already present.
            var list = Run(commands.F110028_Command, new F110028_Request { ActionIn = 1 }).Result;
            // The new row is matched by the BullNo the add returned, not by its title, so the
            // check holds whatever number is assigned.
            var row = list.Single(b => b.BullNo == added.Result.BullNo);
            Assert.Equal(new[] { 1, 2, 3 }, list.Select(b => b.Number));
            Assert.Equal("新公告", row.BullTitle);
            Assert.Equal('2', row.BullType);
            Assert.Equal("内容", row.BullContent);
            Assert.Equal(20261214, row.InitDate);
            Assert.Equal(20261214, row.StartDate);
            Assert.Equal(20261220, row.EndDate);
            Assert.Equal(11, row.BranchNo);
            Assert.Equal("1101", row.OperatorNo);
            Assert.True(row.CanDel);
        }

        [Fact]
        public void ChangedBulletinIsListedChanged()
        {
            TestServer.Start();
            // BranchNo 0 and OperatorCode "0" are read back below as 0 and "0", which checks that
            // zero values are stored rather than dropped.
            var changed = Run(commands.F110026_Command, new F110026_Request
            {
                InitDateT = 20261202, BullNo = "2", BranchNo = 0, BullTitle = "改后", BullType = '3', BullContent = "新",
                OperatorCode = "0", StartDate = 20261214, EndDate = 20261214
            });
            Assert.False(changed.IsError);

            var row = Run(commands.F110028_Command, new F110028_Request()).Result.Single(b => b.BullNo == "2");
            Assert.Equal("改后", row.BullTitle);
            Assert.Equal('3', row.BullType);
            Assert.Equal(0, row.BranchNo);
            Assert.Equal("0", row.OperatorNo);
            Assert.Equal(20261214, row.EndDate);
        }

        [Fact]
        public void DeletedBulletinIsGoneAndCannotBeDeletedAgain()
        {
            TestServer.Start();
            // The same request is reused for the second delete, so the only difference is that the
            // row is already gone. The second call must fail with that message as the exception
            // text.
            var delete = new F110027_Request { InitDateT = 20261201, BullNo = "1" };
            Assert.False(Run(commands.F110027_Command, delete).IsError);
            Assert.DoesNotContain(Run(commands.F110028_Command, new F110028_Request()).Result, b => b.BullNo == "1");

            var again = Run(commands.F110027_Command, delete);
            Assert.True(again.IsError);
            Assert.Equal("公告不存在", again.Exception.Message);
        }

        [Fact]
        public void BranchZeroBulletinCannotBeDeletedOutsideTheMainBranch()
        {
            // With branch 11 as the operator's branch, the branch 0 bulletin must not be deletable
            // while the branch 11 one is.
            TestServer.Start(operatorBranch: 11);
            var list = Run(commands.F110028_Command, new F110028_Request()).Result;
            Assert.False(list.Single(b => b.BranchNo == 0).CanDel);
            Assert.True(list.Single(b => b.BranchNo == 11).CanDel);
        }

        [Fact]
        public void BranchesAndTheOperatorsOfOneBranch()
        {
            TestServer.Start();
            var branches = Run(commands.F120061_Command, new F120061_Request()).Result;
            // Branch numbers are compared as strings and in the order returned. Branch 12 is
            // expected with EnableStatus '0'.
            Assert.Equal(new[] { "10", "11", "12" }, branches.Select(b => b.BranchNo));
            Assert.Equal('0', branches.Single(b => b.BranchNo == "12").EnableStatus);

            var operators = Run(commands.F120104_Command, new F120104_Request { OperBranchNo = 11 }).Result;
            Assert.Equal(new[] { "1101", "1102" }, operators.Select(o => o.OperatorNo));
            Assert.All(operators, o => Assert.Equal("0", o.OperRoles));
            Assert.Equal("1,2", Run(commands.F120104_Command, new F120104_Request { OperBranchNo = 10 }).Result.Single().OperRoles);
        }

        [Fact]
        public void SystemNodesAndTheSubsystemsBoundToANode()
        {
            TestServer.Start();
            var nodes = Run(commands.F110125_Command, new F110125_Request()).Result;
            // Nodes are compared in the order returned; nodes[1] is the second node, with NodeType
            // 2.
            Assert.Equal(new[] { "主节点", "终端节点" }, nodes.Select(n => n.SysnodeName));
            Assert.Equal(2, nodes[1].NodeType);

            var bindings = Run(commands.F110131_Command, new F110131_Request { SysnodeIdT = 1 }).Result;
            Assert.Equal(new[] { "公告", "行情" }, bindings.Select(b => b.SubsysName));
            Assert.All(bindings, b => Assert.Equal("主节点", b.SysnodeName));
        }

        [Fact]
        public void SubsystemStatusSetsOpenedOrClosed()
        {
            TestServer.Start();
            var subsystems = Run(commands.F110127_Command, new F110127_Request()).Result;
            // The first subsystem is expected open and the second closed, and each flag is checked
            // together with its opposite.
            Assert.True(subsystems[0].IsOpened);
            Assert.False(subsystems[0].IsClosed);
            Assert.False(subsystems[1].IsOpened);
            Assert.True(subsystems[1].IsClosed);
        }

        [Fact]
        public void ChangedSubsystemIsListedChanged()
        {
            TestServer.Start();
            var change = new F110126_Request { SubsysId = 1, SubsysName = "公告服务", SubsysStatus = '1', SubsysAuth = "11" };
            Assert.False(Run(commands.F110126_Command, change).IsError);

            var subsystem = Run(commands.F110127_Command, new F110127_Request { SubsysId = 1 }).Result.Single();
            Assert.Equal("公告服务", subsystem.SubsysName);
            // After the change to status '1', the subsystem is expected to read as closed.
            Assert.True(subsystem.IsClosed);
            Assert.Equal("11", subsystem.SubsysAuth);
            // The new name also appears in node 2's binding, so the binding list shows the
            // subsystem's current name.
            Assert.Equal("公告服务", Run(commands.F110131_Command, new F110131_Request { SysnodeIdT = 2 }).Result.Single().SubsysName);

            // Reusing the request with id 9, a subsystem not in the data, must give an error.
            change.SubsysId = 9;
            Assert.True(Run(commands.F110126_Command, change).IsError);
        }

        [Fact]
        public void ExecuteDeliversTheResultToTheCallback()
        {
            TestServer.Start();
            var delivered = new ManualResetEventSlim();
            WorkResult<System.Collections.ObjectModel.ObservableCollection<Sdk.Model.F110028_Info>> result = null;
            // Execute can hand the result back later and on another thread. The test waits on the
            // event rather than reading the result at once, and a callback that never comes fails
            // the test after five seconds.
            commands.F110028_Command.Execute(new F110028_Request(), r => { result = r; delivered.Set(); });

            Assert.True(delivered.Wait(5000));
            // Two bulletins are expected because nothing is added after this test's server start.
            Assert.Equal(2, result.Result.Count);
        }
    }
}
