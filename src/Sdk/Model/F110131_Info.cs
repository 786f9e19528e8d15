/*
 * Holds one row that pairs a subsystem with a system node, as a bindable object. Its setters store
 * the field and then raise change notification for the same property on every assignment. Ids and
 * names are stored side by side, with no check that a name matches its id.
 */
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;

namespace PBOX.SysNodeSet.Sdk.Model
{
    public class F110131_Info : ObservableObject
    {
        private int number;
        private int subsys_id;
        private string subsys_name;
        private int sysnode_id;
        private string sysnode_name;



        public int Number { [MethodImpl(MethodImplOptions.NoInlining)]get { return number; }[MethodImpl(MethodImplOptions.NoInlining)] set { number = value; this.RaisePropertyChanged(() => Number); } }
        public int SubsysId { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_id; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_id = value; this.RaisePropertyChanged(() => SubsysId); } }
        public string SubsysName { [MethodImpl(MethodImplOptions.NoInlining)]get { return subsys_name; }[MethodImpl(MethodImplOptions.NoInlining)] set { subsys_name = value; this.RaisePropertyChanged(() => SubsysName); } }
        public int SysnodeId { [MethodImpl(MethodImplOptions.NoInlining)]get { return sysnode_id; }[MethodImpl(MethodImplOptions.NoInlining)] set { sysnode_id = value; this.RaisePropertyChanged(() => SysnodeId); } }
        public string SysnodeName { [MethodImpl(MethodImplOptions.NoInlining)]get { return sysnode_name; }[MethodImpl(MethodImplOptions.NoInlining)] set { sysnode_name = value; this.RaisePropertyChanged(() => SysnodeName); } }
        /// <summary>
        /// The empty constructor leaves Number and both ids at zero and both names null until a
        /// caller fills them through the setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F110131_Info()
        {
        }
    }
}
