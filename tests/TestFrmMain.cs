using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using _4TL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // FrmMain behind the licence check: shown without its Load, so without the start-up checks.
    public class TestFrmMain : FrmMain
    {
        private const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Instance;

        protected override void OnLoad(EventArgs e)
        {
        }

        public object Call(string method, params object[] args)
        {
            return typeof(FrmMain).GetMethod(method, Member).Invoke(this, args);
        }

        public T Get<T>(string member)
        {
            var property = typeof(FrmMain).GetProperty(member, Member);
            return (T)(property != null ? property.GetValue(this) : typeof(FrmMain).GetField(member, Member).GetValue(this));
        }

        public void Set(string field, object value)
        {
            typeof(FrmMain).GetField(field, Member).SetValue(this, value);
        }

        // The tray icon, as FrmMain_Load makes it.
        public NotifyIcon AddTrayIcon()
        {
            var notifyIcon = new NotifyIcon { Icon = Icon };
            Set("notifyIcon", notifyIcon);
            return notifyIcon;
        }

        public void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Member).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Mouse(Action<MouseEventArgs> raise, int x, int y)
        {
            Cursor.Position = new System.Drawing.Point(x, y);
            raise(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        public void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        public void RaiseMouseMove(MouseEventArgs e) { OnMouseMove(e); }
        public void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }

        public string Console
        {
            get { return Get<TextBox>("txtConsole").Text; }
        }

        // Runs the message loop until the condition holds, so that the listeners' logs reach the console.
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        // Runs the action while any modal message box it shows is closed.
        public static void AnsweringDialogs(Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            form.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
