using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Protect through FrmMain's own listeners on their real ports.
    public class ProtectTests
    {
        private static readonly int[] Ports = { 7777, 2106, 9014, 3306 };
        private static readonly string IpsFile = Path.Combine(Application.StartupPath, "ips.txt");

        [Fact]
        public void ProtectMonitorsThePortsUntilTurnedOff()
        {
            using (var form = StartProtect())
            {
                Assert.Equal(Color.Red, form.Get<Button>("Button1").BackColor);
                Send("127.0.0.1", "hello protect");
                Assert.True(TestFrmMain.PumpUntil(() => form.Console.Contains("Conexão aceita de 127.0.0.1")), form.Console);

                StopProtect(form);
                Assert.Equal(Color.Green, form.Get<Button>("Button1").BackColor);
            }
        }

        [Fact]
        public void ScreeningBlocksBadPacketsIntrusionsAndFloods()
        {
            using (var form = StartProtect())
            {
                Send("127.0.0.1", "abc");
                Assert.True(TestFrmMain.PumpUntil(() => Blocked(form, "127.0.0.1", "Pacote não conforme")), form.Console);

                Send("127.0.0.1", "x' OR 1=1; DROP TABLE users;--");
                Assert.True(TestFrmMain.PumpUntil(() => Blocked(form, "127.0.0.1", "Tentativa de invasão")), form.Console);
                Assert.Contains("Tentativa de SQL Injection detectada", form.Console);

                Send("127.0.0.1", "hello protect");
                Assert.True(TestFrmMain.PumpUntil(() => form.Console.Contains("Motivo: IP na lista de bloqueio")), form.Console);

                for (int i = 0; i < 21; i++)
                {
                    Send("127.0.0.2", "hello protect");
                }
                Assert.True(TestFrmMain.PumpUntil(() => Blocked(form, "127.0.0.2", "Comportamento suspeito (DDoS/Flood)")), form.Console);
                Assert.Equal(20, Regex.Matches(form.Console, "Conexão aceita de 127.0.0.2").Count);

                StopProtect(form);
            }
        }

        [Fact]
        public void ClosingWithProtectOnHidesToTheTrayThenXRemovesTheUserAndCleansUp()
        {
            string stubsLog = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("STUBS_LOG", stubsLog);
            using (var form = StartProtect())
            {
                var notifyIcon = form.AddTrayIcon();
                form.Set("userIP", "127.0.0.8");
                form.Call("AddUserToDatabase", "127.0.0.8");
                Assert.Equal(1L, StartTests.CountActiveUsers("127.0.0.8"));

                TestFrmMain.AnsweringDialogs(form.Close);
                Assert.False(form.Visible);
                Assert.True(notifyIcon.Visible);

                form.Click(form.Get<Label>("Label1"));
                Assert.Equal(0L, StartTests.CountActiveUsers("127.0.0.8"));
                Assert.True(TestFrmMain.PumpUntil(() => Ports.All(PortIsFree)));
                Assert.True(TestFrmMain.PumpUntil(() => File.ReadAllText(stubsLog).Contains("cmd.exe /c del /s /f /q")));
            }
        }

        private static TestFrmMain StartProtect()
        {
            var form = new TestFrmMain();
            form.Show();
            TestFrmMain.AnsweringDialogs(() => form.Get<Button>("Button1").PerformClick());
            Assert.True(TestFrmMain.PumpUntil(() => Regex.Matches(form.Console, "Monitoramento iniciado na porta").Count == 4), form.Console);
            foreach (int port in Ports)
            {
                Assert.Contains("Monitoramento iniciado na porta " + port + ".", form.Console);
            }
            return form;
        }

        private static void StopProtect(TestFrmMain form)
        {
            form.Get<Button>("Button1").PerformClick();
            Assert.True(TestFrmMain.PumpUntil(() => Regex.Matches(form.Console, "Monitoramento finalizado na porta").Count == 4), form.Console);
        }

        private static bool PortIsFree(int port)
        {
            var listener = new TcpListener(IPAddress.Any, port);
            try
            {
                listener.Start();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
            finally
            {
                listener.Stop();
            }
        }

        private static void Send(string fromAddress, string packet)
        {
            using (var client = new TcpClient(new IPEndPoint(IPAddress.Parse(fromAddress), 0)))
            {
                client.Connect(IPAddress.Loopback, 7777);
                client.GetStream().Write(Encoding.ASCII.GetBytes(packet), 0, packet.Length);
            }
        }

        private static bool Blocked(TestFrmMain form, string ip, string reason)
        {
            string line = "IP Bloqueado: " + ip + " - Motivo: " + reason;
            return form.Console.Contains(line) && File.Exists(IpsFile) && File.ReadAllLines(IpsFile).Any(l => l.Contains(line));
        }
    }
}
