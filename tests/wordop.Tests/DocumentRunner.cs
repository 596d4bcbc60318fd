using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wordop.Tests
{
    /// <summary>Runs a document class as its caller does and hands back what it saved.</summary>
    public static class DocumentRunner
    {
        /// <summary>
        /// Sets a temporary filename, calls liantoword() with any closing message box dismissed,
        /// then savetofile(), and returns the saved text.
        /// </summary>
        public static string Save(object document)
        {
            string path = Path.Combine(Path.GetTempPath(), "wordop-" + Guid.NewGuid().ToString("N") + ".doc");
            var type = document.GetType();
            var property = type.GetProperty("filename");
            if (property != null)
                property.SetValue(document, path);
            else
                type.GetField("filename").SetValue(document, path);
            WithDialogsClosed(() => type.GetMethod("liantoword", Type.EmptyTypes).Invoke(document, null));
            type.GetMethod("savetofile", Type.EmptyTypes).Invoke(document, null);
            try
            {
                return File.ReadAllText(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Runs the action while a background thread closes each modal dialog it opens (message
        /// boxes, previews; not the progress form), and returns the dialogs it closed.
        /// </summary>
        public static List<Form> WithDialogsClosed(Action action)
        {
            var closed = new List<Form>();
            bool done = false;
            var closer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is showjincheng || !form.Visible || !form.Modal || closed.Contains(form))
                            continue;
                        lock (closed)
                            closed.Add(form);
                        form.Close();
                    }
                    Thread.Sleep(20);
                }
            });
            closer.IsBackground = true;
            closer.Start();
            try
            {
                action();
            }
            finally
            {
                Volatile.Write(ref done, true);
                closer.Join();
            }
            return closed;
        }
    }
}
