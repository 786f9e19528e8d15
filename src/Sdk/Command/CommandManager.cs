/*
 * Exposes one command per backend function code for news notices, branches and operators. Each
 * command wraps a delegate that hands its request object to HsufContext.ApiHandler.Execute, with
 * the matching response type as the type argument, and returns one member of that response. The
 * instance keeps no state: every property read builds a fresh command, and the shared HsufContext
 * supplies the handler. List queries return the response's ObservableCollection, while the delete
 * commands and the single-branch notice query return one Info object.
 */
using System.Collections.ObjectModel;

using HSUCF.Communication;

using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;

using PBOX.SysNodeSet.Sdk.Request;
using PBOX.SysNodeSet.Sdk.Response;

using HSUF.Framework;
using PBOX.SysNodeSet.Sdk.Model;


namespace PBOX.SysNodeSet.Sdk.Command
{
    /// <summary>
    /// Has no fields, so every instance yields equivalent commands, and callers can create one
    /// wherever needed.
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// F110127 查询操作员新闻通知
        /// </summary>
        public IWorkCommand<F110127_Request, ObservableCollection<F110127_Info>> F110127_Command
        {
            // Each read of this getter builds a new WorkCommand, so a caller that binds or caches
            // the command keeps that instance; a second read returns a different object.
            get
            {
                return new WorkCommand<F110127_Request, ObservableCollection<F110127_Info>>(o =>
                {
                    // The request o is passed through unchanged, and the type argument picks
                    // F110127_Response, whose list is what the command yields.
                    F110127_Response response = HsufContext.ApiHandler.Execute<F110127_Response>(o);
                    // The response's collection is returned by reference, not copied, so a view
                    // bound to the result sees the very instance the response filled.
                    return response.F110127_InfoList;
                });
            }
        }

        /// <summary>
        /// F110125 查询运营商新闻通知
        /// </summary>
        public IWorkCommand<F110125_Request, ObservableCollection<F110125_Info>> F110125_Command
        {
            get
            {
                return new WorkCommand<F110125_Request, ObservableCollection<F110125_Info>>(o =>
                {
                    F110125_Response response = HsufContext.ApiHandler.Execute<F110125_Response>(o);
                    return response.F110125_InfoList;
                });
            }
        }

        /// <summary>
        /// F110131 运营商查询所有支行
        /// </summary>
        public IWorkCommand<F110131_Request, ObservableCollection<F110131_Info>> F110131_Command
        {
            get
            {
                return new WorkCommand<F110131_Request, ObservableCollection<F110131_Info>>(o =>
                {
                    F110131_Response response = HsufContext.ApiHandler.Execute<F110131_Response>(o);
                    return response.F110131_InfoList;
                });
            }
        }

        /// <summary>
        /// F110126 查询支行新闻通知
        /// </summary>
        public IWorkCommand<F110126_Request, F110126_Info> F110126_Command
        {
            get
            {
                // Unlike the list queries above, this command yields a single F110126_Info taken
                // from the response rather than a collection.
                return new WorkCommand<F110126_Request, F110126_Info>(o =>
                {
                    F110126_Response response = HsufContext.ApiHandler.Execute<F110126_Response>(o);
                    return response.F110126_Info;
                });
            }
        }

        /// <summary>
        /// F110025 删除运营商新闻通知
        /// </summary>
        public IWorkCommand<F110025_Request, F110025_Info> F110025_Command
        {
            get
            {
                return new WorkCommand<F110025_Request, F110025_Info>(o =>
                {
                    F110025_Response response = HsufContext.ApiHandler.Execute<F110025_Response>(o);
                    // Delete commands return the response's single Info object; for F110025 its
                    // Parser fills serial_no and bull_no.
                    return response.F110025_Info;

                });
            }
        }

        /// <summary>
        /// F110026 删除支行新闻通知
        /// </summary>
        public IWorkCommand<F110026_Request, F110026_Info> F110026_Command
        {
            get
            {
                return new WorkCommand<F110026_Request, F110026_Info>(o =>
                {
                    F110026_Response response = HsufContext.ApiHandler.Execute<F110026_Response>(o);
                    // F110026 returns the same two fields, serial_no and bull_no, as set by
                    // F110026_Response.Parser.
                    return response.F110026_Info;

                });
            }
        }

        /// <summary>
        /// F110027 删除操作员新闻通知
        /// </summary>
        public IWorkCommand<F110027_Request, F110027_Info> F110027_Command
        {
            get
            {
                return new WorkCommand<F110027_Request, F110027_Info>(o =>
                {
                    F110027_Response response = HsufContext.ApiHandler.Execute<F110027_Response>(o);
                    // F110027_Response.Parser fills only serial_no on the object returned here.
                    return response.F110027_Info;

                });
            }
        }

        /// <summary>
        /// F110028 历史新闻通知查询
        /// </summary>
        public IWorkCommand<F110028_Request, ObservableCollection<F110028_Info>> F110028_Command
        {
            get
            {
                return new WorkCommand<F110028_Request, ObservableCollection<F110028_Info>>(o =>
                {
                    F110028_Response response = HsufContext.ApiHandler.Execute<F110028_Response>(o);
                    // Rows in this list carry a 1-based Number and a CanDel flag, both set per row
                    // by F110028_Response.Parser.
                    return response.F110028_InfoList;

                });
            }
        }

        /// <summary>
        /// F120061 查询支行列表
        /// </summary>
        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> F120061_Command
        {
            get
            {
                return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>(o =>
                {
                    F120061_Response response = HsufContext.ApiHandler.Execute<F120061_Response>(o);
                    // Yields the branch rows that F120061_Response.Parser appends, in the order
                    // they were parsed.
                    return response.F120061_InfoList;
                });
            }
        }

        /// <summary>
        /// F120104 管理查询操作员
        /// </summary>
        public IWorkCommand<F120104_Request, ObservableCollection<F120104_Info>> F120104_Command
        {
            get
            {
                return new WorkCommand<F120104_Request, ObservableCollection<F120104_Info>>(o =>
                {
                    F120104_Response response = HsufContext.ApiHandler.Execute<F120104_Response>(o);
                    return response.F120104_InfoList;
                });
            }
        }
    }
}
