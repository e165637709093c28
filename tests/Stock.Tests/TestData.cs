using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stock.Tests
{
    /// <summary>
    /// Each test works on a new, empty data folder with the schema created; settings go to the
    /// XML file, removed first, and the program's registry key is removed too (the main window
    /// switches to the registry), so that each test begins as a first use.
    /// </summary>
    public abstract class TestData : IDisposable
    {
        protected readonly string Dir;

        protected TestData()
        {
            Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stock-test-" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;
            System.IO.Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
            RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
            System.IO.File.Delete(CommonLib.Path.Software() + CommonLib.SoftwareDesc.SoftName + ".xml");
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + CommonLib.SoftwareDesc.SoftName, false);
            AppData.DataLocationDir = CommonLib.Path.DataLocationDir.Root;
            AppData.DataDirectory = Dir;
            AppData.Id_File = 1;
            DB.Initialization();
            UpDate.Execute();
        }

        public virtual void Dispose()
        {
            DB.Close();
            try { System.IO.Directory.Delete(Dir, true); } catch (System.IO.IOException) { }
        }

        protected static long Count(string ASql, params object[] AParams)
        {
            return Convert.ToInt64(DB.Scalar(ASql, AParams) ?? 0L);
        }
    }

    /// <summary>
    /// Drives modal dialogs: while ACall runs, each form that opens is handed, in order, to the
    /// next action (which fills it in and closes it).
    /// </summary>
    public static class Modal
    {
        public static void Drive(Action ACall, params Action<Form>[] AActs)
        {
            Queue<Action<Form>> Queue = new Queue<Action<Form>>(AActs);
            HashSet<Form> Seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer Timer = new Timer { Interval = 50 };
            Timer.Tick += (s, e) =>
            {
                foreach (Form Form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (Seen.Contains(Form) || !Form.Visible) continue;
                    Seen.Add(Form);
                    // Handed on after the tick, so that a dialog the action opens is driven too.
                    Action<Form> Act                        = Queue.Count > 0 ? Queue.Dequeue() : (f => f.Close());
                    Form.BeginInvoke((Action)(() => Act(Form)));
                }
            };
            Timer.Start();
            try { ACall(); }
            finally { Timer.Stop(); Timer.Dispose(); }
            Assert.Empty(Queue);
        }

        /// <summary>
        /// The first control of type T named AName in AForm
        /// </summary>
        public static T Find<T>(Control AParent, string AName) where T : Control
        {
            return AParent.Controls.Find(AName, true).OfType<T>().First();
        }
    }
}
