/*
 * Holds one lazily created CommandManager shared through a static property.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysNodeSet.Sdk.Command;

namespace PBOX.SysNodeSet
{
    class _Context
    {
        static CommandManager cmdManger;
        public static CommandManager CmdManger
        {
            get
            {
                // The instance is created on first access; every later call returns that same one.
                if (cmdManger == null)
                {
                    cmdManger = new CommandManager();
                }
                return _Context.cmdManger;
            }
        }
    }
}
