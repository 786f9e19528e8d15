/*
 * View model of the system-node page. When its loaded command runs, it asks for system nodes,
 * subsystems and subsystem-node bindings through three commands of the shared command manager, and
 * each request carries the page's MenuId. Each answer fills one collection, and each collection's
 * value is kept by the base class's GetValue and SetValue under the property's name. The three
 * requests start one after another without waiting, so their callbacks can come back in any order.
 * Each callback touches only its own list, so one failure shows its error while the other two
 * still load.
 */
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using PBOX.SysNodeSet.Sdk.Model;
using PBOX.SysNodeSet.Sdk.Request;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace PBOX.SysNodeSet.ViewModels
{
    public class SysNodeVM : UfcViewModel
    {
        /// <summary>
        /// 系统节点信息集合
        /// </summary>
        public ObservableCollection<F110125_Info> F110125_InfoList
        {
            get { return GetValue(() => F110125_InfoList); }
            set { SetValue(() => F110125_InfoList, value); }
        }

        /// <summary>
        /// 子系统信息集合
        /// </summary>
        public ObservableCollection<F110127_Info> F110127_InfoList
        {
            get { return GetValue(() => F110127_InfoList); }
            set { SetValue(() => F110127_InfoList, value); }
        }

        /// <summary>
        /// 子系统节点信息集合
        /// </summary>
        public ObservableCollection<F110131_Info> F110131_InfoList
        {
            get { return GetValue(() => F110131_InfoList); }
            set { SetValue(() => F110131_InfoList, value); }
        }

        /// <summary>
        /// Page Loaded Event
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            // A new RelayCommand is built on each read; it holds no state, so every instance runs
            // the same load.
            get { return new RelayCommand(PluginLoadedAction); }
        }

        /// <summary>
        /// Page Loaded Action: 查询系统节点, 子系统和子系统节点
        /// </summary>
        private void PluginLoadedAction()
        {
            _Context.CmdManger.F110125_Command.Execute(new F110125_Request() { MenuId = MenuId }, wr =>
            {
                // On success the answer's collection replaces the old one instead of being added
                // to it, so loading again shows fresh rows rather than duplicates; on failure the
                // previous list stays.
                if (!wr.IsError)
                    F110125_InfoList = wr.Result;
                else
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
            });
            _Context.CmdManger.F110127_Command.Execute(new F110127_Request() { MenuId = MenuId }, wr =>
            {
                if (!wr.IsError)
                    F110127_InfoList = wr.Result;
                else
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
            });
            _Context.CmdManger.F110131_Command.Execute(new F110131_Request() { MenuId = MenuId }, wr =>
            {
                if (!wr.IsError)
                    F110131_InfoList = wr.Result;
                else
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
            });
        }
    }
}
