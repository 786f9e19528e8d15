/*
 * Holds a serial number and a bull number as a bindable row; each setter stores the value and then
 * raises a change notification for that property, even when the value is unchanged.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Model
{
	public class F110025_Info : ObservableObject
	{
		private int serial_no;
		private string bull_no;
		public int SerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { serial_no = value; RaisePropertyChanged(() => SerialNo); }
		}
		public string BullNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return bull_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { bull_no = value; RaisePropertyChanged(() => BullNo); }
		}
	}
}
