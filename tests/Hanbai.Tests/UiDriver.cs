namespace Hanbai.Tests
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    // Drives a form of the programs as a user does: it shows the form, waits for the start-up, types
    // into fields and leaves them (so the field checks run), clicks buttons and menus, and answers the
    // modal windows that open (message boxes, pick lists, dialogs) with answers queued beforehand.
    //
    // WinForms under Mono wants all work of one window on one thread, and some windows live across
    // tests (e.g. the help window is static). So every UI test body runs through UiDriver.Run on one
    // UI thread that lives as long as the test process; the bodies run one at a time.
    public sealed class UiDriver : IDisposable
    {
        // ---- the one UI thread ----
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        static readonly Thread UiThread = StartUiThread();

        static Thread StartUiThread()
        {
            Thread t = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            return t;
        }

        // Runs body on the UI thread and waits; an exception there is thrown here.
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) throw new Exception("UI test body failed: " + error.Message, error);
        }

        // ---- one form ----
        public readonly Form Form;
        // The text of every message box that was answered, in order.
        public readonly List<string> Messages = new List<string>();
        // Modal windows that opened with no answer queued (closed with Cancel so the test goes on).
        public readonly List<string> Unexpected = new List<string>();

        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
        public int TimeoutMs = 10000;

        // Shows the form and waits until started() is true (e.g. the mode bar shows the first mode).
        public UiDriver(Form form, Func<UiDriver, bool> started)
        {
            Form = form;
            watcher.Interval = 50;
            watcher.Tick += delegate { AnswerModal(); };
            watcher.Start();
            Form.Show();
            Form.Activate();
            Until(() => started(this), "the form to start");
        }

        public void Dispose()
        {
            watcher.Stop();
            watcher.Dispose();
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Pump(50);
        }

        // ---- waiting ----
        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        public void Until(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Pump(30);
        }

        // ---- controls ----
        public T Find<T>(string name) where T : Control
        {
            Control[] found = Form.Controls.Find(name, true);
            if (found.Length == 0) throw new ArgumentException("no control " + name + " on " + Form.Name);
            return (T)found[0];
        }

        public Control Find(string name) { return Find<Control>(name); }

        public string Text(string name) { return Find(name).Text; }

        // Enters the field, puts the text in and leaves it for the next field, so the field's check
        // runs. Returns false when the focus stayed in the field (the check refused the value, or no
        // other field is open).
        public bool Type(string name, string text)
        {
            Control c = Find(name);
            Enter(c);
            c.Text = text;
            return Leave(c);
        }

        public void Enter(Control c)
        {
            Form.Activate();
            c.Focus();
            Pump(30);
        }

        // Leaves the field as the Tab key does (the form's own tab handling moves on).
        public bool Leave(Control c)
        {
            typeof(ContainerControl).GetMethod("ProcessTabKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { true });
            Pump(30);
            return !c.ContainsFocus;
        }

        // Clicks a button as the user does (its handler runs; modal windows are answered meanwhile).
        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
            Pump(50);
        }

        public void Click(MenuItem menu)
        {
            menu.PerformClick();
            Pump(50);
        }

        // Sends a key to a control through its own key handlers (KeyDown, then KeyUp).
        public static void Press(Control c, Keys key)
        {
            KeyEventArgs e = new KeyEventArgs(key);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        // ---- modal windows ----
        // Queues the answer for the next modal window that opens.
        public void Expect(Action<Form> answer) { answers.Enqueue(answer); }

        // Queues answers for the next message boxes (OK, Cancel, ...).
        public void Answer(params DialogResult[] results)
        {
            foreach (DialogResult r in results) Expect(f => f.DialogResult = r);
        }

        // Queues the choice of the first entry that starts with entry (leading blanks aside) in the
        // next pick list (a window with a list box); it is taken with the Return key as the user
        // takes it. The entries the list showed are kept in ListEntries.
        public void Choose(string entry)
        {
            Expect(f =>
            {
                ListBox box = f.Controls.OfType<ListBox>().First();
                ListEntries = box.Items.Cast<object>().Select(o => o.ToString()).ToList();
                int i = ListEntries.FindIndex(e => e.TrimStart().StartsWith(entry));
                if (i < 0) throw new ArgumentException("no entry " + entry + " in " + f.Text);
                box.SelectedIndex = i;
                Press(box, Keys.Return);
            });
        }

        public List<string> ListEntries;

        public bool AllAnswered { get { return answers.Count == 0; } }

        public string LastMessage { get { return Messages.Count == 0 ? null : Messages[Messages.Count - 1]; } }

        // A visible form of type T that is open now (e.g. a help window), or null.
        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        public static string MessageBoxText(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : (string)text.GetValue(f);
        }

        void AnswerModal()
        {
            answered.RemoveWhere(f => f.IsDisposed || !f.Visible);
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && f.Modal && !answered.Contains(f));
            if (modal == null) return;
            answered.Add(modal);
            string text = MessageBoxText(modal);
            if (text != null) Messages.Add(text);
            if (answers.Count == 0)
            {
                Unexpected.Add(modal.Text + ": " + (text ?? modal.GetType().Name));
                modal.DialogResult = DialogResult.Cancel;
                return;
            }
            try { answers.Dequeue()(modal); }
            catch (Exception ex)
            {
                Unexpected.Add(modal.Text + ": " + ex.Message);
                modal.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
