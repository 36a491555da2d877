using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TGRAM.Tests
{
    // Under dotnet test, Application.StartupPath is the test host's folder, not this output folder:
    // lay the program's settings there as they lie beside TGRAM.exe, and take them away at the end.
    public class StartupSettings : IDisposable
    {
        readonly List<string> laid = new List<string>();

        public StartupSettings()
        {
            string strFrom = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            if (strFrom == Application.StartupPath.TrimEnd('/')) return;
            foreach (string strFile in Directory.GetFiles(strFrom, "*", SearchOption.AllDirectories)
                .Where(f => f.EndsWith(".ini") && !f.Contains("/obj/") || f.Contains("/Help/") || f.Contains("/References/")))
            {
                string strTo = Application.StartupPath + strFile.Substring(strFrom.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(strTo));
                File.Copy(strFile, strTo, true);
                laid.Add(strTo);
            }
        }

        public void Dispose()
        {
            laid.ForEach(File.Delete);
            foreach (string strDir in laid.Select(Path.GetDirectoryName).Distinct().Where(d => !Directory.EnumerateFileSystemEntries(d).Any()))
            {
                Directory.Delete(strDir);
            }
        }
    }

    [CollectionDefinition("TGRAM")]
    public class TgramCollection : ICollectionFixture<StartupSettings> { }

    // Runs an action of the program and answers each modal message box or dialog it opens, in order,
    // from a WinForms timer; returns the texts the modal forms showed.
    static class Ui
    {
        public static string StartupFile(string strName, string strContents)
        {
            string strPath = Path.Combine(Application.StartupPath, strName);
            File.WriteAllText(strPath, strContents);
            return strPath;
        }

        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                if (modal == null) return;
                texts.Add(modal.Text + " " + string.Join(" ", modal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(modal))));
                modal.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
