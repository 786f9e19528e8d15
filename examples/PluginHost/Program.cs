// Example host: does the host program's part for the module's two pages and no more. It serves the
// back-end replacement, signs in through a plain stand-in, and shows both pages in one window.
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Backend;
using HSUF.Framework;
using HSUF.Wpf.Core;
using PBOX.SysNodeSet.Views;

namespace PluginHost
{
    static class Program
    {
        /// <summary>
        /// PluginHost [operator_no]: signs in that operator of backend.xml, 8888001 (总部) by default.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var server = new T2Server(XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backend.xml")));
            HsufContext.ApiHandler = new ApiHandler(server);
            HsufContext.UfcDic = new SysDictionary(server.Table("dict"));
            HsufContext.CurrOpeartor = SignIn(server, args.Length > 0 ? args[0] : "8888001");

            var app = new Application();
            app.Resources["PboxPageSizeBase"] = 10;
            var pages = new TabControl();
            pages.Items.Add(new TabItem { Header = "公告设置", Content = new BullinfoSetView { MenuId = 2001 } });
            pages.Items.Add(new TabItem { Header = "系统节点", Content = new SysNodeView { MenuId = 2002 } });
            app.Run(new Window { Title = "插件示例", Width = 1000, Height = 700, Content = pages });
        }

        /// <summary>
        /// Sign-in stand-in, no password: the operator's branch, and the head branch (the one with no
        /// upper branch) as the main branch.
        /// </summary>
        static OperatorInfo SignIn(T2Server server, string operatorNo)
        {
            var signedIn = server.Table("operator").Single(o => (string)o.Attribute("operator_no") == operatorNo);
            var head = server.Table("branch").Single(b => (string)b.Attribute("up_branch_no") == "0");
            return new OperatorInfo { OperatorBranch = (int)signedIn.Attribute("op_branch_no"), MainBranchNo = (int)head.Attribute("branch_no") };
        }
    }
}
