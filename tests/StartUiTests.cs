using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using Xunit;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // The login window as the user drives it: frmLogin is shown (its Load fills the language box), the name and
    // password are typed, leaving the password box fills the company and year combos, then frmLogin's own VerifyLogin
    // loads GV from the database, and the Login button runs the checks behind it.
    [Collection("UI")]
    public class StartUiTests
    {

        internal static frmLogin OpenLogin(string user, string password)
        {
            frmLogin form = new frmLogin();
            form.Show();
            Find<TextBox>(form, "txtUserName").Text = user;
            Find<TextBox>(form, "txtPassword").Text = password;
            Call(form, "txtPassword_Leave", form, EventArgs.Empty);
            return form;
        }

        // Logs in (the seed owner unless another user is given) through VerifyLogin, so that GV holds what the screens read,
        // then loads the shared tables as the main form's Load does before any screen opens.
        internal static void LogIn(string user = "owner", string password = "demo123")
        {
            frmLogin form = OpenLogin(user, password);
            Assert.True((bool)Call(form, "VerifyLogin"));
            form.Close();
            GM.RefreshInitialTable(true, true, true, true, true, false);
        }

        // Answers every message box the code shows while the action runs with No (or the answer given; OK boxes close with
        // it too) and gives back the texts they showed. The windows seen open are kept from the finalizer: under Mono a form's
        // finalizer lets its owner and owned forms go and lays one of them out, whose fonts may be finalized already, and the
        // exception stopped the test domain's unload before the results were written.
        internal static List<string> AnswerMessages(Action action, DialogResult answer = DialogResult.No)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms) GC.SuppressFinalize(f);
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        [Fact]
        public void SeedOwnerLoadsCompanyYearUserTypeAndTerms()
        {
            frmLogin form = OpenLogin("owner", "demo123");
            Assert.Equal("Demo Jewellers", Find<ComboBox>(form, "cmbCompany").Text);
            Assert.Equal("2024-2025", Find<ComboBox>(form, "cmbCompYear").Text);
            Assert.True((bool)Call(form, "VerifyLogin"));
            form.Close();
            Assert.Equal(1, GV.CompanyID);
            Assert.Equal("Demo Jewellers", GV.CompanyName);
            Assert.Equal(new DateTime(2024, 4, 1), GV.CompanyYearStartDate);
            Assert.Equal(2, GV.UserType);
            Assert.Equal(1, GV.LanguageID);
            Assert.Equal("Payment", GV.Payment);
            Assert.Equal("Category", GV.Category);
            Assert.Contains(GV.CompTermList, t => t.TermID == 77);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            frmLogin form = OpenLogin("owner", "demo123");
            Find<TextBox>(form, "txtPassword").Text = "wrong";
            Assert.False((bool)Call(form, "VerifyLogin"));
            form.Close();
            form = OpenLogin("owner", "wrong");
            Assert.Equal(0, Find<ComboBox>(form, "cmbCompany").Items.Count);
            Assert.Contains(AnswerMessages(() => Find<Button>(form, "btnLogin").PerformClick()), m => m.Contains("Wrong Username or Password"));
            Assert.False(form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void ExpiryCheckRefusesTheSeedCompany()
        {
            frmLogin form = OpenLogin("owner", "demo123");
            List<string> shown = AnswerMessages(() => Find<Button>(form, "btnLogin").PerformClick());
            Assert.True(GV.SubEndDate < DateTime.Today);
            Assert.Contains(shown, m => m.Contains("Your company has expired"));
            Assert.False(GV.IsResetPassword);
            Assert.True(form.IsDisposed);
        }
    }
}
