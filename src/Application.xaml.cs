/*
 * Exposes metadata of the executing assembly through a Visual Basic AssemblyInfo object.
 */
using System.Windows;

namespace Wpf4SelectionTouchM
{
    /// <summary>
    /// Interaction logic for "Application.xaml"
    /// </summary>
    public partial class Application : System.Windows.Application
    {
        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                // A new AssemblyInfo is built on every read; nothing is cached.
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }
    }
}
