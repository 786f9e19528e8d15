// Stand-in for the host domain library's PBOX.Domain.Utils: shows a failed work command's message.
using System.Windows;
using HSUF.Wpf.Core.Threading;

namespace PBOX.Domain
{
    public static class Utils
    {
        public static void ShowCommunicationExceptionMessageBox(WorkResult result)
        {
            MessageBox.Show(result.Exception.Message, "提示", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
