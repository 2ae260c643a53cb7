using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("AppClient.Tests.JobsLast", "AppClient.Tests")]

namespace AppClient.Tests
{
    /// <summary>
    /// Starts the program once, as Program.Main does, on a UI thread of its own, and waits until
    /// it has found the simulated processor and read it. Job tests drive its forms from there.
    /// </summary>
    static class AppHost
    {
        static FrmMain _main;
        static DataRow _reader;

        public static FrmMain Main
        {
            get
            {
                if (_main == null) Start();
                return _main;
            }
        }

        static void Start()
        {
            Exception failed = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    // As in a new process: no device rows and no port open yet.
                    CSysMess.ProjectDt = null;
                    UsbDataSend.CloseUSB();
                    // Program.Main's steps, with the database beside the tests: under Mono
                    // Application.StartupPath is the test host's folder.
                    AppCommon.InitiSystemSet();
                    CSysMess.SystemSet.SysLang = CSysMess.SysLang = "L003";
                    CSysMess.Ver = "v 1.3.3";
                    CSysMess.VerDate = "2019-10-06";
                    CSysMess.DBConnecting = DbOpt.GetDBTypeString("", TestDevice.DbFile, "", "", DataBaseUseType.DC_DB_USE_ACCESS);
                    CSysMess.DB = new DbOleCtrl(CSysMess.DBConnecting);
                    CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='L003' order by cname", true);
                    CSysMess.ModuleDt.Add(3, CSysMess.DB.ExecSql("select * from ModIndex where proid=3"));
                    CSysMess.DefValueDt.Add(3, CSysMess.DB.ExecSql("select * from Param where proid=3"));
                    Application.Run(new FrmMain());
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            WaitFor(() => failed != null || AppCommon.OpenForm.ContainsKey("Frm004") && AppCommon.OpenForm["Frm004"].Parent != null
                && AppCommon.OpenForm["Frm004"].Parent.FindForm().IsHandleCreated, 20000);
            if (failed != null) throw failed;
            _main = (FrmMain)AppCommon.OpenForm["Frm004"].Parent.FindForm();
            WaitReady();
        }

        /// <summary>
        /// Waits until the device is online and read, and the meters run.
        /// </summary>
        public static void WaitReady()
        {
            WaitFor(() => Ui(() => CSysMess.Connected && !Field<bool>(Main, "_isRead") && Main.Controls["FrmBar"] == null && CSysMess.IsReadVu), 20000);
        }

        public static void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public static T Form<T>() where T : Form
        {
            return (T)AppCommon.OpenForm[Main == null ? null : typeof(T).Name];
        }

        public static DevMess Mess
        {
            get { return CSysMess.CurDevRow["mess"] as DevMess; }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a private handler on the UI thread, as its control's event would.
        /// </summary>
        public static void Raise(object owner, string handler, object sender, EventArgs e = null)
        {
            Ui(() => Handler(owner, handler, sender, e));
        }

        static void Handler(object owner, string handler, object sender, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(owner, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Starts a handler that opens modal dialogs, answers each dialog in turn once it is up,
        /// and waits until the handler has returned.
        /// </summary>
        public static void RaiseAndAnswer(object owner, string handler, object sender, params Action<Form>[] answers)
        {
            IAsyncResult done = Main.BeginInvoke(new Action(() => Handler(owner, handler, sender)));
            foreach (Action<Form> answer in answers)
            {
                Form dialog = null;
                WaitFor(() => (dialog = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible))) != null, 20000);
                Ui(() => answer(dialog));
                WaitFor(() => Ui(() => dialog.IsDisposed || !dialog.Visible));
            }
            WaitFor(() => done.IsCompleted, 20000);
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        /// <summary>
        /// Types a path into a file dialog's name box and presses its Save or Open button.
        /// </summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        /// <summary>
        /// Presses, drags and releases the left button on a control, as the mouse would.
        /// </summary>
        public static void Drag(Control c, float x0, float y0, float x1, float y1)
        {
            Ui(() =>
            {
                Mouse(c, "OnMouseDown", x0, y0);
                Mouse(c, "OnMouseMove", (x0 + x1) / 2, (y0 + y1) / 2);
                Mouse(c, "OnMouseMove", x1, y1);
                Mouse(c, "OnMouseUp", x1, y1);
            });
        }

        static void Mouse(Control c, string on, float x, float y)
        {
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
        }

        /// <summary>
        /// What the processor holds live for the item.
        /// </summary>
        public static T Live<T>(T item) where T : DevItem
        {
            Func<DevMess, DevItem> same = m => m.ParamItems().First(i => i.ModAddr == item.ModAddr && i.Chn == item.Chn && i.Index == item.Index);
            return (T)same(Ask(m => same(m), (byte)AppCommon.ReadOption.FullDevParam));
        }

        /// <summary>
        /// The processor's preset table: used flags, names, current and boot slot.
        /// </summary>
        public static DevMess Presets()
        {
            return Ask(m => new ProPresetInfoGet(), (byte)WRType.Ram);
        }

        /// <summary>
        /// Sends one request through a device row of the test's own (with a fresh DevMess), once
        /// the program's queue is sent, and waits for the answer, which lands in that DevMess.
        /// </summary>
        static DevMess Ask(Func<DevMess, object> request, byte cmd)
        {
            // The program's own frames go first.
            string main = CSysMess.CurDevRow["guid"].ToString();
            WaitFor(() => !DataSend.DevFrameList.ContainsKey(main) || DataSend.DevFrameList[main].Count == 0, 20000);
            if (_reader == null)
            {
                _reader = TestDevice.NewRow();
                _reader["addr"] = (byte)1;
            }
            DevMess mess = DevHelper.InlitDevMess((DataTable)_reader["dt"], (DataTable)_reader["defdt"], _reader);
            _reader["mess"] = mess;
            string key = _reader["guid"].ToString();
            ManualResetEvent got = new ManualResetEvent(false);
            DataReceive.AckEvents h = (k, e) => { if (k == key) got.Set(); };
            DataReceive.RecAckEvents += h;
            FrameBuild.BuildFrame(_reader, request(mess), cmd, false);
            bool ok = got.WaitOne(5000);
            DataReceive.RecAckEvents -= h;
            Assert.True(ok);
            return mess;
        }

        public static void WaitFor(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met in " + ms + " ms");
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// The job tests share the started program: they run after the library tests, whose own
    /// device rows and events it would otherwise answer.
    /// </summary>
    public class JobsLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains("Jobs") ? 1 : 0);
        }
    }
}
