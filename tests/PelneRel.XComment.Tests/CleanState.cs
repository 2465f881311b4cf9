using System;
using System.IO;
using System.Linq;
using System.Web.Util;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// What every test class calls first (and after its test where it leaves items behind), so no test
    /// depends on the order they run in.
    /// </summary>
    internal static class CleanState
    {
        static CleanState()
        {
            // Mono's file dialog opens in the last folder it remembers (~/.mono/mwf_config); when an
            // earlier run's folder is gone it stops on a message box of its own. A run starts fresh.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
        }

        public static void Reset()
        {
            // Under Mono, System.Web's first encoder lookup (HttpUtility, used by the help pages and the
            // editors' preview) puts in its own configuration, which in the test host (no entry assembly)
            // is machine.config only: the program's settings (importers, workspace) would be gone for the
            // rest of the run. The default encoder needs no lookup.
            HttpEncoder.Current = HttpEncoder.Default;
            // Mono's WebBrowser, when disposed (also by the finalizer of a form a test left behind),
            // switches off the browser engine for every other one until the next is made; a finalizer
            // running while a new editor makes its browser would leave that browser without one.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Removing the roots (as Remove Selected does) empties the function table too, which
            // Initialize keeps; Initialize gives a fresh document and no watchers.
            foreach (IXBasicInfo root in XInstanceManager.Instance.RootNodes.Values.ToList())
                XInstanceManager.Instance.RemoveNode(root);
            XInstanceManager.Instance.Initialize();
        }
    }
}
