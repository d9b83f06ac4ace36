using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaNia.Tests
{
    // Reaching a screen's controls and private handlers as its user and its opener would.
    static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        // Raises a control's event as the user's action does (on: "OnLeave", "OnClick", ...).
        public static void Raise(Control control, string on) =>
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        // Runs a main form's menu handler (which shows a screen modally) and, once that screen shows, runs use on it inside its
        // message loop, then closes it; gives back the messages shown meanwhile (answered with the answer given).
        public static List<string> FromMenu(Form main, string handler, Action<Form> use, DialogResult answer = DialogResult.No) =>
            Opened(() => Call(main, handler, main, EventArgs.Empty), use, handler, answer);

        // As FromMenu, for a screen that the action open shows modally (a click on a widget's menu item, ...).
        public static List<string> Opened(Action open, Action<Form> use, string what = "the action", DialogResult answer = DialogResult.No)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            Form screen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The screen is used once its Load has ended and it was shown (Mono's Form marks that in shown_raised).
                screen = screen ?? Application.OpenForms.Cast<Form>().Except(before).FirstOrDefault(f => f.Modal && f.GetType().Name != "MessageBoxForm"
                    && (bool)typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                if (screen == null || !timer.Enabled) return;
                timer.Stop();
                try { use(screen); } catch (Exception ex) { error = ex; }
                screen.Close();
            };
            timer.Start();
            List<string> shown;
            try { shown = StartUiTests.AnswerMessages(open, answer); }
            finally { timer.Dispose(); }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(screen != null, what + " opened no screen");
            return shown;
        }

        // The data tables a report window shows in its viewer (rptView unless named; the stand-in keeps one tab with a grid per
        // table), by table name.
        public static Dictionary<string, DataTable> ReportTables(Form report, string viewer = "rptView") =>
            report.Controls.Find(viewer, true)[0].Controls[0].Controls.Cast<TabPage>()
                .ToDictionary(p => p.Text, p => (DataTable)p.Controls.OfType<DataGridView>().First().DataSource);

        // Runs open (which gives back the messages it showed: none expected), which opens a report window modally; gives the
        // tables that window showed and closes it.
        public static Dictionary<string, DataTable> PrintedTables(Func<List<string>> open)
        {
            Dictionary<string, DataTable> tables = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Controls.Find("rptView", true).Length > 0).ToList())
                {
                    tables = ReportTables(f);
                    f.Close();
                }
            };
            timer.Start();
            try { Assert.Empty(open()); }
            finally { timer.Dispose(); }
            return tables;
        }
    }
}
