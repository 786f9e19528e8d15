// Stand-in for the host framework's api handler (HSUF.Wpf.Core): it sends a request to the back-end
// replacement by function number and hands each row of the answer to the response's Parser.
using System;
using System.Windows;
using Backend;
using HSUCF.Communication;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Sdk;

namespace HSUF.Wpf.Core
{
    public class ApiHandler
    {
        private readonly T2Server server;

        public ApiHandler(T2Server server)
        {
            this.server = server;
        }

        public TResponse Execute<TResponse>(IRequest<TResponse> request) where TResponse : IResponse, new()
        {
            var packer = new T2Packer();
            request.InitParams(packer);
            var answer = server.Call(request.FunctionNo, packer.Fields);
            if (answer.ErrorNo != 0)
            {
                throw new ApiException(answer.ErrorNo, answer.ErrorInfo);
            }
            var response = new TResponse();
            foreach (var row in answer.Rows)
            {
                response.Parser(new T2UnPacker(row));
            }
            return response;
        }
    }

    /// <summary>
    /// 后台应答的错误号和错误信息
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int errorNo, string errorInfo) : base(errorInfo)
        {
            ErrorNo = errorNo;
        }

        public int ErrorNo { get; private set; }
    }

    public static class UfcViewModelExtensions
    {
        /// <summary>
        /// 创建视图模型并设为元素的 DataContext; 窗口的视图模型得到 CurrentWindow
        /// </summary>
        public static void SetUfcViewModel<TViewModel>(this FrameworkElement element) where TViewModel : UfcViewModel, new()
        {
            var viewModel = new TViewModel();
            viewModel.CurrentWindow = element as UfcWindow;
            element.DataContext = viewModel;
        }
    }
}
