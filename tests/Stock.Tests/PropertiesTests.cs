/*
 * Checks that saved properties come back at the next load, and how the update check reacts to what
 * a local stub server answers or to no answer. StartStub rewrites the version file the stub
 * serves, starts the stub process once per test and waits until Update.ReadServer gets a reply.
 * Check runs an UpdateVersionBtnCtrl check and pumps messages until AfterCheck is raised, which
 * must happen on the calling thread. Dispose stops the stub so the port is closed again for the
 * next test.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using AppLib;
using MiscCtrl;
using Xunit;

namespace Stock.Tests
{
    /// <summary>
    /// Properties, and the update check against stubs/StubServer, started on the port that the
    /// tests' App.config gives the WebSite setting (closed while no stub runs)
    /// </summary>
    public class PropertiesTests : TestData
    {
        Process Stub;

        public override void Dispose()
        {
            if (Stub != null && !Stub.HasExited) { Stub.Kill(); Stub.WaitForExit(); }
            base.Dispose();
        }

        /// <summary>
        /// Serves AVersionFile (read again at each request) and waits until it answers
        /// </summary>
        void StartStub(string AVersionFile)
        {
            // Written before the early return, so a second call changes what the running stub
            // answers.
            System.IO.File.WriteAllText(Dir + "version.txt", AVersionFile);
            if (Stub != null) return;
            // The stub's build output, five folders up from the test output folder, run through
            // mono with the WebSite port and the version file path.
            string Exe = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/StubServer/bin/Debug/net48/StubServer.exe"));
            Stub = Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" " + new Uri(CommonLib.SoftwareDesc.WebSite).Port + " \"" + Dir + "version.txt\"") { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart (about 10 s); if nothing answers the loop just
            // ends and later asserts fail.
            for (int i = 0; i < 100 && Update.ReadServer() == null; i++) Thread.Sleep(100);
        }

        static UpdateVersionBtnCtrl Check()
        {
            UpdateVersionBtnCtrl Btn = new UpdateVersionBtnCtrl();
            int RaisedOn = -1;
            Btn.AfterCheck += (s, e) => RaisedOn = System.Threading.Thread.CurrentThread.ManagedThreadId;
            // Gives the control a window handle before Check starts.
            Btn.CreateControl();
            Btn.Check();
            // DoEvents lets messages posted to this thread run, for at most 10 s.
            for (DateTime Limit = DateTime.Now.AddSeconds(10); RaisedOn == -1 && DateTime.Now < Limit; System.Threading.Thread.Sleep(10)) Application.DoEvents();
            Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, RaisedOn);
            Assert.True(Btn.VersionChecked);
            Assert.False(Btn.IsProcessing);
            return Btn;
        }

        [Fact]
        public void PropertySavedIsReadBackAtNextLoad()
        {
            Modal.Drive(AppProperties.EditDlg, F =>
            {
                Modal.Find<CheckBox>(F, "SaveMainFormPosition").Checked = false;
                Modal.Find<Button>(F, "BtnOk").PerformClick();
            });
            // Set to true before each reload, so only the saved false can pass; both Config.Load
            // and AppProperties.Set must bring it back.
            Config.SaveMainFormPosition = true;
            Config.Load();
            Assert.False(Config.SaveMainFormPosition);
            Config.SaveMainFormPosition = true;
            AppProperties.Set();
            Assert.False(Config.SaveMainFormPosition);
        }

        [Fact]
        public void NewerVersionIsOfferedAndSameVersionIsUpToDate()
        {
            // Lines: newest version, its download URL, then the version that
            // NoSupportVersion.Check compares with.
            StartStub("99.0.0\nhttp://127.0.0.1/stock-99.exe\n1.0.0\n");
            UpdateVersionBtnCtrl Btn = Check();
            Assert.True(Btn.IsNewVersion);
            Assert.Equal("http://127.0.0.1/stock-99.exe", Btn.Data.Url);
            Update.Data Data = default(Update.Data);
            bool Taken = false;
            Modal.Drive(() => Taken = Update.SearchUpdateDlg(ref Data), F => F.DialogResult = DialogResult.Yes);
            Assert.True(Taken);
            Assert.Equal("http://127.0.0.1/stock-99.exe", Data.Url);

            // The stub now offers the running version: no update, and closing the dialog leaves
            // Data.Url null.
            StartStub(CommonLib.SoftwareDesc.Version + "\nhttp://127.0.0.1/stock.exe\n1.0.0\n");
            Assert.False(Check().IsNewVersion);
            Data = default(Update.Data);
            Modal.Drive(() => Taken = Update.SearchUpdateDlg(ref Data), F => F.Close());
            Assert.False(Taken);
            Assert.Null(Data.Url);
        }

        [Fact]
        public void UnsupportedVersionIsTold()
        {
            // Third line equal to the running version: not unsupported; with 98.0.0 a dialog shows
            // and Check returns true.
            StartStub("99.0.0\nhttp://127.0.0.1/stock-99.exe\n" + CommonLib.SoftwareDesc.Version + "\n");
            Assert.False(NoSupportVersion.Check("http://127.0.0.1/stock-99.exe"));
            StartStub("99.0.0\nhttp://127.0.0.1/stock-99.exe\n98.0.0\n");
            bool Unsupported = false;
            Modal.Drive(() => Unsupported = NoSupportVersion.Check("http://127.0.0.1/stock-99.exe"), F => F.Close());
            Assert.True(Unsupported);
        }

        [Fact]
        public void NoAnswerHidesTheUpdate()
        {
            // No stub runs in this test, so the port is closed; the check must give up in under 4
            // s.
            Stopwatch Time = Stopwatch.StartNew();
            UpdateVersionBtnCtrl Btn = Check();
            Assert.False(Btn.IsNewVersion);
            Assert.Null(Btn.Data.Url);
            Assert.False(NoSupportVersion.Check(Btn.Data.Url));
            Assert.True(Time.ElapsedMilliseconds < 4000);
            Update.Data Data = default(Update.Data);
            bool Taken = true;
            Modal.Drive(() => Taken = Update.SearchUpdateDlg(ref Data), F => F.Close());
            Assert.False(Taken);
        }
    }
}
