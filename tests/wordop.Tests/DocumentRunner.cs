using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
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
        /// then savetofile(), and returns the saved text. The run takes place in a process of its
        /// own (this assembly's Main), which is started again if Mono crashes or hangs in it:
        /// liantoword ends its progress form's thread with Thread.Abort, and under Mono an abort
        /// that lands while that window is being made (the stand-in builds a document at once,
        /// where Word takes seconds) now and then crashes the process. An exception of the
        /// document's own ends the test.
        /// </summary>
        public static string Save(object document)
        {
            string inputs = Path.GetTempFileName();
            string path = Path.Combine(Path.GetTempPath(), "wordop-" + Guid.NewGuid().ToString("N") + ".doc");
            // pubfun.row, the item count that callers set before they make some documents, goes too.
            var values = new Dictionary<string, object> { { RowKey, pubfun.row } };
            foreach (var field in document.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.FieldType.IsSerializable)
                    values[field.Name] = field.GetValue(document);
            using (var stream = File.Create(inputs))
                new BinaryFormatter().Serialize(stream, values);
            try
            {
                string failures = "";
                for (int attempt = 1; attempt <= 3; attempt++)
                {
                    var start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(DocumentRunner).Assembly.CodeBase).LocalPath + "\" \"" +
                        document.GetType().FullName + "\" \"" + inputs + "\" \"" + path + "\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                    };
                    using (var run = Process.Start(start))
                    {
                        run.OutputDataReceived += (sender, e) => { };
                        run.BeginOutputReadLine();
                        var errors = run.StandardError.ReadToEndAsync();
                        if (!run.WaitForExit(60000))
                        {
                            run.Kill();
                            failures += "attempt " + attempt + ": no end in 60 s\n";
                            continue;
                        }
                        run.WaitForExit();
                        if (run.ExitCode == 0)
                            return File.ReadAllText(path);
                        if (run.ExitCode == DocumentFailed)
                            throw new InvalidOperationException(errors.Result);
                        failures += "attempt " + attempt + ": exit code " + run.ExitCode + " " + errors.Result + "\n";
                    }
                }
                throw new InvalidOperationException("the document process crashed each time:\n" + failures);
            }
            finally
            {
                File.Delete(inputs);
                File.Delete(path);
            }
        }

        /// <summary>
        /// Runs the document as Save does where liantoword is to fail, and hands back the error
        /// that came back: the document's own exception, not a run that hung.
        /// </summary>
        public static string Failure(object document)
        {
            var e = Assert.Throws<InvalidOperationException>(() => Save(document));
            Assert.DoesNotContain("no end", e.Message);
            return e.Message;
        }

        private const int DocumentFailed = 3;
        private const string RowKey = "pubfun.row";

        /// <summary>The document process: TYPE INPUTS PATH, as Save starts it.</summary>
        public static int Main(string[] args)
        {
            try
            {
                Dictionary<string, object> values;
                using (var stream = File.OpenRead(args[1]))
                    values = (Dictionary<string, object>)new BinaryFormatter().Deserialize(stream);
                pubfun.row = (int)values[RowKey];
                values.Remove(RowKey);
                Type type = typeof(pubfun).Assembly.GetType(args[0], true);
                object document = Activator.CreateInstance(type);
                foreach (var value in values)
                    type.GetField(value.Key).SetValue(document, value.Value);
                type.GetProperty("filename").SetValue(document, args[2]);
                WithDialogsClosed(() => type.GetMethod("liantoword", Type.EmptyTypes).Invoke(document, null));
                type.GetMethod("savetofile", Type.EmptyTypes).Invoke(document, null);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e is TargetInvocationException ? e.InnerException : e);
                return DocumentFailed;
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
            var closer = new Thread(() =>
            {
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
