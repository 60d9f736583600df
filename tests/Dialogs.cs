/*
 * Drives Form1 the way a user would and answers the modal dialogs that its buttons open. Click
 * selects the tab pages around a control and clicks it. While the click's modal loops run, a
 * Windows Forms Timer scans the open forms and gives them the queued answers in order. Every box
 * text, and any exception raised while answering, goes into lsMessages. Click then asserts that
 * all answers were used and that none ran short, and the returned Dialogs lets a test check the
 * messages with Said; the assembly attribute runs tests one at a time because the timer answers
 * every open form in the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cryptor
{
    // Answers Mono's managed MessageBoxes and file dialogs from a Timer on the test's thread:
    // a box with only OK is answered OK; any other box takes the next DialogResult, a file dialog the next path.
    internal class Dialogs : IDisposable
    {
        /// <summary>
        /// Members of any visibility are included, since Form1's controls and the dialog internals
        /// are private.
        /// </summary>
        private const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly Queue<object> qAnswers = new Queue<object>();
        /// <summary>
        /// A Windows Forms timer ticks only while this thread pumps messages, and both a modal
        /// dialog's own loop and DoEvents do that, so answers reach dialogs while PerformClick is
        /// still blocked.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Each entry is the "title: text" of a message box, an exception raised while answering,
        /// or the marker for a missing answer.
        /// </summary>
        public readonly List<string> lsMessages = new List<string>();

        public Dialogs(params object[] oaAnswers)
        {
            foreach (object o in oaAnswers)
            {
                qAnswers.Enqueue(o);
            }
            // Scans every 30 ms, so a dialog waits about that long for its answer.
            timer.Interval = 30;
            timer.Tick += Answer;
            timer.Start();
        }

        public static T Field<T>(object o, string sName)
        {
            Type t = o.GetType();
            // GetField does not return private fields declared on base types, so the loop climbs
            // BaseType until some class declares the name; a name declared nowhere ends in a
            // NullReferenceException once BaseType runs out.
            while (t.GetField(sName, bf) == null)
            {
                t = t.BaseType;
            }
            return (T)t.GetField(sName, bf).GetValue(o);
        }

        public static Control C(Form1 f, string sName)
        {
            return Field<Control>(f, sName);
        }

        public string sAll
        {
            // The separator keeps the messages apart in failure texts.
            get { return String.Join("\r\n----\r\n", lsMessages); }
        }

        // Asserts that one of the messages shown holds the text.
        public void Said(string s)
        {
            Assert.True(sAll.Contains(s), "not said: " + s + "\r\n" + sAll);
        }

        private void Answer(object sender, EventArgs e)
        {
            try
            {
                // ToList takes a copy because answering closes forms and so changes OpenForms
                // while it is being scanned.
                Answer(Application.OpenForms.Cast<Form>().ToList());
            }
            catch (Exception ex)
            {
                // An exception thrown out of a Tick handler would escape into the dialog's message
                // loop, so it is recorded and shows up in sAll.
                lsMessages.Add(ex.ToString());
            }
        }

        private void Answer(List<Form> lf)
        {
            foreach (Form f in lf)
            {
                string sType = f.GetType().Name;
                if (sType == "MessageBoxForm")
                {
                    lsMessages.Add(f.Text + ": " + Field<string>(f, "msgbox_text"));
                    // A box with only OK is answered without touching the queue; any other box
                    // takes the next answer, or Cancel if none is left.
                    object o = Field<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.OK ? DialogResult.OK : Next(DialogResult.Cancel);
                    // The answer names the button's handler, so No calls NoClick and Yes calls
                    // YesClick, while OK is written "Ok", which gives OkClick.
                    f.GetType().GetMethod((o.Equals(DialogResult.OK) ? "Ok" : o.ToString()) + "Click", bf).Invoke(f, new object[] { null, EventArgs.Empty });
                }
                else if (sType == "DialogForm")
                {
                    object oDialog = Field<object>(f, "owner");
                    object o = Next(DialogResult.Cancel);
                    // Any DialogResult, OK included, cancels a file or folder dialog, and so does
                    // running out of answers.
                    if (o is DialogResult)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else if (oDialog is FileDialog)
                    {
                        // Puts the path in the name box and runs the same handler that the
                        // Open/Save button runs.
                        Field<ComboBox>(oDialog, "fileNameComboBox").Text = (string)o;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", bf).Invoke(oDialog, new object[] { null, EventArgs.Empty });
                    }
                    else
                    {
                        // A folder dialog gets the path written straight into its selectedPath
                        // field and then closes with OK.
                        typeof(FolderBrowserDialog).GetField("selectedPath", bf).SetValue(oDialog, o);
                        f.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private object Next(object oDefault)
        {
            if (qAnswers.Count == 0)
            {
                // The marker makes Click's final assertion fail even though a default is returned.
                lsMessages.Add("(no answer left)");
                return oDefault;
            }
            return qAnswers.Dequeue();
        }

        // Starts Form1 as Program does, shown, so that its buttons can be clicked.
        public static Form1 Start()
        {
            Form1 f = new Form1();
            f.Show();
            // Lets the messages queued by Show be handled before the test goes on.
            Application.DoEvents();
            return f;
        }

        // Clicks a button or menu item of the form, on its page, answering the dialogs that it opens.
        public static Dialogs Click(Form1 f, string sName, params object[] oaAnswers)
        {
            using (Dialogs d = new Dialogs(oaAnswers))
            {
                object o = Field<object>(f, sName);
                if (o is ToolStripItem)
                {
                    ((ToolStripItem)o).PerformClick();
                }
                else
                {
                    // Selects each enclosing tab page in its TabControl, innermost first, so a
                    // button on a nested page is shown before it is clicked.
                    for (Control c = (Control)o; c.Parent != null; c = c.Parent)
                    {
                        if (c is TabPage)
                        {
                            ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                        }
                    }
                    Application.DoEvents();
                    // Checked first, so a disabled button fails with its own name rather than
                    // through a missing result later on.
                    Assert.True(((Button)o).Enabled, sName + " is disabled");
                    ((Button)o).PerformClick();
                }
                // Every queued answer must have been taken and none asked for in vain; for
                // example, three answers given to a click that opens only two dialogs fail with
                // "answers left or missing: 1".
                Assert.True(d.qAnswers.Count == 0 && !d.lsMessages.Contains("(no answer left)"), "answers left or missing: " + d.qAnswers.Count + "\r\n" + d.sAll);
                // The timer is disposed on return, but the messages stay readable for Said.
                return d;
            }
        }

        public static string sTempFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets a fresh
            // folder; the folder is not removed afterwards.
            string s = Path.Combine(Path.GetTempPath(), "cryptor_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(s);
            return s;
        }

        public void Dispose()
        {
            // Stops the answering; the queue and the messages are kept.
            timer.Dispose();
        }
    }
}
