/*
 * Holds one subsystem row as a bindable object. Each property setter stores its field and then
 * calls RaisePropertyChanged with a lambda naming that same property. It does this on every
 * assignment, even when the value is unchanged.
 */
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Model
{
    public class F110127_Info : ObservableObject
    {
        /// <summary>
        /// IsOpened and IsClosed are separate flags. Nothing in this class keeps them opposite to
        /// each other or in step with SubsysStatus, so a caller that changes one has to set the
        /// others itself.
        /// </summary>
        private bool isopened;
        private bool isclosed;

        private int subsys_number;
        private int subsys_id;
        private string subsys_name;
        /// <summary>
        /// Until set, this holds the default char '\0', which is not '0', so the status converter
        /// shows an unset row as off.
        /// </summary>
        private char subsys_status;
        private string subsys_auth;



        public bool IsOpened { [MethodImpl(MethodImplOptions.NoInlining)]get { return isopened; }[MethodImpl(MethodImplOptions.NoInlining)] set { isopened = value; this.RaisePropertyChanged(() => IsOpened); } }
        public bool IsClosed { [MethodImpl(MethodImplOptions.NoInlining)]get { return isclosed; }[MethodImpl(MethodImplOptions.NoInlining)] set { isclosed = value; this.RaisePropertyChanged(() => IsClosed); } }
        public int SubsysNumber { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_number; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_number = value; this.RaisePropertyChanged(() => SubsysNumber); } }
        public int SubsysId { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_id; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_id = value; this.RaisePropertyChanged(() => SubsysId); } }
        public string SubsysName { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_name; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_name = value; this.RaisePropertyChanged(() => SubsysName); } }
        /// <summary>
        /// Held as a char, not a string or bool; the status converter compares it against the
        /// character '0', so the code must arrive as a single character.
        /// </summary>
        public char SubsysStatus { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_status; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_status = value; this.RaisePropertyChanged(() => SubsysStatus); } }
        public string SubsysAuth { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_auth; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_auth = value; this.RaisePropertyChanged(() => SubsysAuth); } }
        /// <summary>
        /// The empty constructor leaves every field at its default: ints at zero, strings null and
        /// both flags false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F110127_Info()
        {
        }


  
    }
}
