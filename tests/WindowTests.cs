using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class WindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsResources()
        {
            using (var form = new TestFrmMain())
            {
                form.Show();
                Assert.True(TestFrmMain.PumpUntil(() => form.Visible));
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.NotNull(form.BackgroundImage);
                Assert.NotNull(form.Icon);
                Assert.NotNull(form.Get<Button>("Button1").BackgroundImage);
                Assert.NotNull(form.Get<PictureBox>("PictureBox1").Image);
                Assert.Equal("X", form.Get<Label>("Label1").Text);
                Assert.Equal("-", form.Get<Label>("Label2").Text);
                Assert.True(form.Get<TextBox>("txtConsole").Visible);
            }
        }

        [Fact]
        public void MinusMenuMinimizesAndHidesToTheTrayWhoseIconRestores()
        {
            using (var form = new TestFrmMain())
            {
                form.Show();
                var notifyIcon = form.AddTrayIcon();

                ChooseFromMinusMenu(form, "Minimizar");
                Assert.True(TestFrmMain.PumpUntil(() => form.WindowState == FormWindowState.Minimized));

                form.WindowState = FormWindowState.Normal;
                Assert.True(TestFrmMain.PumpUntil(() => form.WindowState == FormWindowState.Normal));
                ChooseFromMinusMenu(form, "System Tray");
                Assert.True(TestFrmMain.PumpUntil(() => !form.Visible));
                Assert.True(notifyIcon.Visible);

                form.Call("NotifyIcon_Click", notifyIcon, EventArgs.Empty);
                Assert.True(form.Visible);
                Assert.True(TestFrmMain.PumpUntil(() => form.WindowState == FormWindowState.Normal));
                Assert.False(notifyIcon.Visible);
                notifyIcon.Dispose();
            }
        }

        // Clicks "-", then the item of the menu it shows (found in Mono's list of tool strips).
        private static void ChooseFromMinusMenu(TestFrmMain form, string item)
        {
            form.Click(form.Get<Label>("Label2"));
            var toolStrips = (IList)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var menu = toolStrips.Cast<WeakReference>().Select(w => w.Target).OfType<ContextMenuStrip>().Last();
            Assert.True(TestFrmMain.PumpUntil(() => menu.Visible));
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        [Fact]
        public void DraggingWithTheLeftButtonMovesTheWindow()
        {
            using (var form = new TestFrmMain())
            {
                form.Show();
                form.Location = new Point(100, 100);
                form.Mouse(form.RaiseMouseDown, 150, 150);
                form.Mouse(form.RaiseMouseMove, 200, 180);
                Assert.Equal(new Point(150, 130), form.Location);

                form.Mouse(form.RaiseMouseUp, 200, 180);
                form.Mouse(form.RaiseMouseMove, 300, 300);
                Assert.Equal(new Point(150, 130), form.Location);
            }
        }
    }
}
