/*
 * Bindable pair of a serial number and a bull number; each setter writes the backing field first
 * and then notifies listeners, so handlers that read the property see the new value.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Model
{
	public class F110026_Info : ObservableObject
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
