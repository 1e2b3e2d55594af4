using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CheckInvoiceSystem;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckInvoiceSystem.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema in a folder of its own, which becomes the
    /// current folder, so that the relative Data Source and DBBackupUrl of App.config name it.
    /// </summary>
    public class TestDb : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "invtest-" + Guid.NewGuid().ToString("N"));
        private readonly string oldFolder = Environment.CurrentDirectory;

        public TestDb(bool create = true)
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            // No update or report server: the start's background check fails at once.
            CheckInvoiceSystem.DBCommon.Consts.server_url_update = "http://127.0.0.1:9/";
            if (create)
                Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        public object Sql(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Folder, "AlritecDB.mdb")))
            {
                c.Open();
                SqliteCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>An invoice of the Admin user entered today; status 0 待验证, 1 已验证, 2 未通过.</summary>
        public void Invoice(string code, string number, DateTime accountDate, int status = 0, decimal money = 100m)
        {
            Sql(string.Format("insert into invoice_info_t (inv_code, inv_number, user_id, created_date, account_date, inv_money, inv_costmoney, if_valid, jym, inv_remark, account_user) values ('{0}', '{1}', 'Admin', '{2:yyyy-MM-dd HH:mm:ss}', '{3:yyyy-MM-dd}', {4}, {4}, {5}, '', '', '')",
                code, number, DateTime.Now, accountDate, money, status));
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldFolder;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers the modal windows that an action opens, as a user would: each one is handed to
    /// onDialog (a message box is answered with the result it returns) and then closed. The texts
    /// of the message boxes and the class names of the other windows shown are kept in Seen.
    /// </summary>
    public class Modal
    {
        public readonly List<string> Seen = new List<string>();

        public static Modal Run(Action action, Func<Form, DialogResult> onDialog = null)
        {
            Modal modal = new Modal();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal || !form.Visible || handled.Contains(form))
                        continue;
                    handled.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    modal.Seen.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                    // Posted, so that the timer ticks again for a window that onDialog opens.
                    form.BeginInvoke(new Action(() =>
                    {
                        DialogResult result = onDialog == null ? DialogResult.OK : onDialog(form);
                        if (text != null)
                            form.DialogResult = result;
                        else if (!form.IsDisposed && form.Visible)
                            form.Close();
                    }));
                    break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return modal;
        }

        /// <summary>Calls a handler of a form that the program wires to a control.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    }
}
