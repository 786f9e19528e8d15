/*
 * Bindable holder for one serial number; its setter updates the field and then raises a change
 * notification, with no equality check.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Model
{
	public class F110027_Info : ObservableObject
	{
		private int serial_no;
		public int SerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]  get { return serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]  set { serial_no = value; RaisePropertyChanged(() => SerialNo); }
		}
	}
}
