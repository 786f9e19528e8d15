using System;
using System.Windows.Data;

namespace PBOX.SysNodeSet.Common.Converters
{
    public class SubSysStatusConverters : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           // The unboxing cast throws if value is null or not a char; status '0' is open, as in
           // F110127_Response, and any other character shows as off.
           if((char)value=='0')
           {
               return "开启";
           }
           return "关闭";
        }

        /// <summary>
        /// One-way only; two-way bindings will throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
