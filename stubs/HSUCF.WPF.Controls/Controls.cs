// Stand-in for the host's control library (HSUCF.WPF.Controls): the styled controls are plain WPF
// controls here, and HsMessageBox is WPF's MessageBox.
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsDataGrid : DataGrid
    {
    }

    public class HsDatePicker : DatePicker
    {
    }

    public class HsTextBox : TextBox
    {
    }

    public class HsComboBox : ComboBox
    {
    }

    public class HsButton : Button
    {
    }

    public static class HsMessageBox
    {
        public static void Show(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// isInformation 为 true 时显示为提示信息, 否则为警告
        /// </summary>
        public static void Show(string message, bool isInformation)
        {
            MessageBox.Show(message, "提示", MessageBoxButton.OK, isInformation ? MessageBoxImage.Information : MessageBoxImage.Warning);
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton button)
        {
            return MessageBox.Show(message, caption, button, MessageBoxImage.Question);
        }
    }
}
