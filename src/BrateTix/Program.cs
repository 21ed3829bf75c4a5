/*
 * Registers the bundled libraries from embedded resources and hooks assembly resolution so the
 * runtime can ask EmbeddedAssembly for them. It then sets up visual styles and the two cultures,
 * and runs the main window. The order matters: the loads and the hook come first, and all settings
 * are in place before any form exists.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace BrateTix
{
    static class Program
    {
        /// <summary>
        /// کلید اصلی برنامه
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Each call pairs a resource name under the ALTENIX prefix with the plain DLL file
            // name.
            EmbeddedAssembly.Load("ALTENIX.CompleteDateTimePicker.dll", "CompleteDateTimePicker.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.Smo.dll", "Microsoft.SqlServer.Smo.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.Management.Sdk.Sfc.dll", "Microsoft.SqlServer.Management.Sdk.Sfc.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.ConnectionInfo.dll", "Microsoft.SqlServer.ConnectionInfo.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.SmoExtended.dll", "Microsoft.SqlServer.SmoExtended.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.ConnectionInfoExtended.dll", "Microsoft.SqlServer.ConnectionInfoExtended.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.SqlServer.SqlEnum.dll", "Microsoft.SqlServer.SqlEnum.dll");
            EmbeddedAssembly.Load("ALTENIX.PopupControl.dll", "PopupControl.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.Office.Interop.Excel.dll", "Microsoft.Office.Interop.Excel.dll");
            EmbeddedAssembly.Load("ALTENIX.ToggleSwitch.dll", "ToggleSwitch.dll");
            EmbeddedAssembly.Load("ALTENIX.BarcodeLib.dll", "BarcodeLib.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.Office.interop.access.dao.dll", "Microsoft.Office.interop.access.dao.dll");
            EmbeddedAssembly.Load("ALTENIX.Microsoft.Office.Interop.Access.dll", "Microsoft.Office.Interop.Access.dll");
            EmbeddedAssembly.Load("ALTENIX.ZedGraph.dll", "ZedGraph.dll");
            EmbeddedAssembly.Load("ALTENIX.FastReport.dll", "FastReport.dll");
            EmbeddedAssembly.Load("ALTENIX.Greensoft.TlvLib.dll", "Greensoft.TlvLib.dll");
            // Attached after the loads, so any assembly the runtime cannot find by normal probing
            // is requested through CurrentDomain_AssemblyResolve.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            Application.EnableVisualStyles();
            // Windows Forms only accepts this call before any window has been created, so it must
            // stay ahead of frmMain.
            Application.SetCompatibleTextRenderingDefault(false);
            // Invariant culture makes number and date formatting independent of the machine
            // locale. The UI language comes from the saved setting, which must be a valid culture
            // name or GetCultureInfo throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(Properties.Settings.Default.language);

            // Blocks until the main window closes.
            Application.Run(new PL.frmMain());
        }
        /// <summary>
        /// بازیافت فایل های جاسازی شده
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // args.Name is the full display name, such as name, version, culture and key token,
            // not the file name used when loading.
            return EmbeddedAssembly.Get(args.Name);
        }
    }
}
