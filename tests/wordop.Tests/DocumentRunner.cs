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
        /// Runs the action (a liantoword, a preview) while a background thread closes each modal
        /// dialog it opens (message boxes, previews; not the progress form), and returns the
        /// dialogs it closed.
        /// </summary>
        public static List<Form> WithDialogsClosed(Action action)
        {
            var closed = new List<Form>();
            var seen = new Dictionary<Form, DateTime>();
            bool done = false;
            Thread caller = Thread.CurrentThread;
            showjincheng progress = pubfun.CurrentProgressForm;
            var started = new ManualResetEventSlim();
            var closer = new Thread(() =>
            {
                started.Set();
                WaitForProgressForm(caller, progress, ref done);
                while (!Volatile.Read(ref done))
                {
                    try
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is showjincheng || !form.Modal || !form.IsHandleCreated)
                                continue;
                            if (!seen.ContainsKey(form))
                                seen[form] = DateTime.UtcNow;
                            // A dialog is left a moment to come on screen, then answered once, as
                            // its OK button does: under Mono, Close() hides the window first and
                            // can wait for ever for the X server to say it has gone.
                            if (!closed.Contains(form) && DateTime.UtcNow - seen[form] > TimeSpan.FromMilliseconds(200))
                            {
                                closed.Add(form);
                                form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.OK));
                            }
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The open forms changed on another thread while they were read; the
                        // next pass looks again.
                    }
                    Thread.Sleep(50);
                }
            });
            closer.IsBackground = true;
            closer.Start();
            started.Wait();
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

        /// <summary>
        /// liantoword shows its progress form on a thread of its own and ends that thread with
        /// Thread.Abort once the document is built. Word takes seconds to build one; the stand-in
        /// takes none, and under Mono an abort that lands while the form's window is still being
        /// made can crash the process. So once the action has made a new progress form, its
        /// thread is held until that form is on screen, as it would be with Word.
        /// </summary>
        private static void WaitForProgressForm(Thread caller, showjincheng before, ref bool done)
        {
            var spin = new SpinWait();
            while (pubfun.CurrentProgressForm == before && !Volatile.Read(ref done))
                spin.SpinOnce();
            showjincheng form = pubfun.CurrentProgressForm;
            if (form == before)
                return;
#pragma warning disable 618 // Suspend and Resume are the only way to hold a thread from outside.
            caller.Suspend();
            try
            {
                DateTime start = DateTime.UtcNow;
                while (!(form.IsHandleCreated && form.Visible) && DateTime.UtcNow - start < TimeSpan.FromSeconds(2))
                    Thread.Sleep(10);
                Thread.Sleep(100);
            }
            finally
            {
                caller.Resume();
            }
#pragma warning restore 618
        }
    }
}
