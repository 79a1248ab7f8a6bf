using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Privifen.Common;
using Privifen.Nucleus.ClientHelper;
using Privifen.StandIn;
using Xunit;

// The tests share one display, one server port and the forms' static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: controls by name, clicks, and the dialogs that an
    /// action opens, answered by the test.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action. Each message box that it opens is closed and its text returned; any other
        /// modal form is handed to answer, which must close it.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", Private);
                        if (text == null)
                        {
                            answer(form);
                            continue;
                        }
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Calls a form's or control's own event handler, for events a test cannot raise directly.
        /// </summary>
        public static void Raise(object target, string handler, EventArgs args)
        {
            target.GetType().GetMethod(handler, Private).Invoke(target, new object[] { null, args });
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Private).GetValue(target);
        }

        /// <summary>
        /// Brings a tab of the main form to the front, so that its buttons can be clicked.
        /// </summary>
        public static void ShowTab(MainForm main, string page)
        {
            Find<TabControl>(main, "tabControl").SelectedTab = Find<TabPage>(main, page);
        }

        public static void Select(MainForm main, params string[] signNames)
        {
            foreach (ListViewItem item in Find<ListView>(main, "signsListView").Items)
            {
                item.Selected = signNames.Contains(item.SubItems[1].Text);
            }
        }
    }

    /// <summary>
    /// Hosts the stand-in server with its sample signs for one test; Calls holds the calls it received.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        protected readonly StringWriter Calls = new StringWriter();
        private readonly ServiceHost host;

        protected ServerTest()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            host = new SignServer("signs.xml", TextWriter.Synchronized(Calls)).Open();
        }

        /// <summary>
        /// The main form as the login form opens it, shown.
        /// </summary>
        protected MainForm OpenMain()
        {
            UserManagement.ServerName = RemoteServerSettings.GetDefaultName();
            var main = new MainForm();
            main.Show();
            return main;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            host.Close();
        }
    }
}
