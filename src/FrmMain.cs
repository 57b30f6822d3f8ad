using _4TL.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _4TL
{
    [DesignerGenerated]
    public class FrmMain : Form
    {
        private LicencaManager licencaManager;

        private Dictionary<string, int> ConexoesAnomalasPorIp;

        private bool ProtectAtivo;

        private List<Task> MonitoramentoTasks;
        private CancellationTokenSource CancelamentoMonitoramento;
        private ConcurrentDictionary<string, List<DateTime>> ConexoesPorIp;
        private ConcurrentDictionary<string, DateTime> BloqueioIp;
        private string connectionString;
        private string userIP;
        private string dllPath;
        private readonly string currentVersion;
        private bool boostAtivo;
        private NotifyIcon notifyIcon;
        private ToolTip toolTip1;
        private bool drag;
        private int mouseX;
        private int mouseY;
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("lblFileName")]
        private Label _lblFileName;

        [AccessedThroughProperty("UpdateTimer")]
        private System.Windows.Forms.Timer _UpdateTimer;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("txtConsole")]
        private TextBox _txtConsole;

        [AccessedThroughProperty("MySqlConnection1")]
        private MySqlConnection _MySqlConnection1;

        public FrmMain()
        {
            base.Load += FrmMain_Load;
            MouseDown += FrmMain_MouseDown;
            MouseMove += FrmMain_MouseMove;
            MouseUp += FrmMain_MouseUp;
            base.FormClosed += FrmMain_Closed;
            ConexoesAnomalasPorIp = new Dictionary<string, int>();
            ProtectAtivo = false;
            MonitoramentoTasks = new List<Task>();
            ConexoesPorIp = new ConcurrentDictionary<string, List<DateTime>>();
            BloqueioIp = new ConcurrentDictionary<string, DateTime>();
            connectionString = ConfigurationManager.AppSettings["ConnectionString"] ?? "server=203.0.113.10;user=example_user;password=<password>;database=example_db";
            userIP = string.Empty;
            dllPath = Path.Combine(Path.GetTempPath(), "MySql.Data.dll");
            currentVersion = "1.0.0";
            boostAtivo = false;
            toolTip1 = new ToolTip();
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            CheckForNewVersion();
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.LightBlue;
            TransparencyKey = Color.LightBlue;
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
            Application.ApplicationExit += OnApplicationExit;
            AtualizarBotaoProtect();
            notifyIcon = new NotifyIcon();
            notifyIcon.Icon = Icon;
            notifyIcon.Visible = false;
            notifyIcon.Click += NotifyIcon_Click;

            toolTip1.SetToolTip(Label1, "Fechar");
            toolTip1.SetToolTip(Label2, "Minimizar");

            userIP = GetExternalIPAddress();
            if (string.IsNullOrEmpty(userIP))
            {
                MessageBox.Show("Erro: IP do usuário não foi capturado corretamente.");
                Application.Exit();
                return;
            }

            AddUserToDatabase(userIP);
            LoadMySqlDll();

            var licenseKeyRegKey = Registry.CurrentUser.OpenSubKey("4TL");
            if (licenseKeyRegKey != null)
            {
                var licenseKey = licenseKeyRegKey.GetValue("LicenseKey").ToString();
                var currentHWID = licenseKeyRegKey.GetValue("HWID").ToString();
                var licenca = new LicencaManager();

                if (!licenca.VerificarLicenca(licenseKey, ref currentHWID))
                {
                    var frmLicense = new FrmLicense();
                    frmLicense.ShowDialog();
                    return;
                }
            }
            else
            {
                var frmLicense = new FrmLicense();
                frmLicense.ShowDialog();
                return;
            }
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly result;
            if (args.Name.StartsWith("MySql.Data"))
            {
                SincronizarMySqlDll();
                result = Assembly.LoadFile(dllPath);
            }
            else
            {
                result = null;
            }
            return result;
        }

        private void LoadMySqlDll()
        {
            try
            {
                SincronizarMySqlDll();

                Assembly.LoadFile(dllPath);
            }
            catch (Exception ex)
            {

                var exception = ex;
                MessageBox.Show("Erro ao carregar MySql.Data.dll: " + exception.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void SincronizarMySqlDll()
        {
            string origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MySql.Data.dll");
            if (!File.Exists(dllPath) || !File.ReadAllBytes(dllPath).SequenceEqual(File.ReadAllBytes(origem)))
            {
                File.Copy(origem, dllPath, true);
            }
        }

        private string GetExternalIPAddress()
        {
            string result;
            try
            {
                using (var wc = new WebClient())
                {
                    result = wc.DownloadString(ConfigurationManager.AppSettings["ExternalIPUrl"] ?? "https://api.ipify.org").Trim();
                }
            }
            catch (Exception ex)
            {
                var exception = ex;
                MessageBox.Show("Não foi possível obter o endereço IP externo: " + exception.Message);
                result = string.Empty;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private void AddUserToDatabase(string ipAddress)
        {
            if (!string.IsNullOrEmpty(ipAddress))
            {
                using (var mySqlConnection = new MySqlConnection(connectionString))
                {
                    try
                    {
                        mySqlConnection.Open();
                        var mySqlCommand = new MySqlCommand("INSERT INTO active_users (ip_address) VALUES (@ipAddress) ON DUPLICATE KEY UPDATE last_active = CURRENT_TIMESTAMP;", mySqlConnection);
                        mySqlCommand.Parameters.AddWithValue("@ipAddress", ipAddress);
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        var exception = ex;
                        MessageBox.Show("Erro ao adicionar o IP ao banco de dados: " + exception.Message);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        private void RemoveUserFromDatabase(string ipAddress)
        {
            if (!string.IsNullOrEmpty(ipAddress))
            {
                using (var mySqlConnection = new MySqlConnection(connectionString))
                {
                    try
                    {
                        mySqlConnection.Open();
                        var mySqlCommand = new MySqlCommand("DELETE FROM active_users WHERE ip_address = @ipAddress;", mySqlConnection);
                        mySqlCommand.Parameters.AddWithValue("@ipAddress", ipAddress);
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        var exception = ex;
                        MessageBox.Show("Erro ao remover o IP do banco de dados ou ao deletar o arquivo DLL: " + exception.Message);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        private void CheckForNewVersion()
        {
            try
            {
                var url = ConfigurationManager.AppSettings["VersionUrl"] ?? "https://raw.githubusercontent.com/example-user/dradaRex-Releases/refs/heads/main/sversion.ini";
                var webClient = new WebClient();
                var remoteVersion = webClient.DownloadString(url).Trim();
                if (IsNewVersion(remoteVersion, currentVersion))
                {
                    var dialog = MessageBox.Show("New version available. Do you want to update?", "Update Available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (dialog == DialogResult.OK)
                    {
                        Process.Start("https://url.dradarex.example/4tlboost");
                        Environment.Exit(0);
                    }
                }
            }
            catch (Exception ex)
            {
                var exception = ex;
                MessageBox.Show("Error checking for updates: " + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        private bool IsNewVersion(string remoteVersion, string currentVersion)
        {
            var version = new Version(remoteVersion);
            var version2 = new Version(currentVersion);
            return version > version2;
        }

        private void CloseProcesses()
        {
            try
            {
                RemoveUserFromDatabase(userIP);
            }
            catch (Exception ex)
            {
                var exception = ex;
                MessageBox.Show("Erro ao remover o IP do banco de dados: " + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
            DesativarProtect();
            try
            {
                Task.Run(delegate ()
                {
                    ExecuteCleanupCommands();
                });
                Application.Exit();
            }
            catch (Exception ex)
            {
                var exception = ex;
                MessageBox.Show("Ocorreu um erro ao tentar encerrar os processos ou deletar o arquivo DLL: " + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        private void ExecuteCleanupCommands()
        {
            try
            {
                string arguments = "/c del /s /f /q c:\\windows\\temp\\*.* && rd /s /q c:\\windows\\temp && md c:\\windows\\temp && del /s /f /q C:\\WINDOWS\\Prefetch && del /s /f /q %temp%\\*.* && rd /s /q %temp% && md %temp% && cls";
                var startInfo = new ProcessStartInfo("cmd.exe", arguments)
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    Verb = "runas"
                };
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                var exception = ex;
                MessageBox.Show("Ocorreu um erro ao tentar executar os comandos de limpeza: " + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                drag = true;
                mouseX = Cursor.Position.X - Left;
                mouseY = Cursor.Position.Y - Top;
            }
        }

        private void FrmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                Top = Cursor.Position.Y - mouseY;
                Left = Cursor.Position.X - mouseX;
            }
        }

        private void FrmMain_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var createParams = base.CreateParams;
                var num = 655360;
                createParams.Style = num;
                return createParams;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (ProtectAtivo)
            {
                e.Cancel = true;

                Hide();
                notifyIcon.Visible = true;

                MessageBox.Show("A proteção está ativa. O app foi minimizado para a bandeja do sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                notifyIcon.Dispose();
                base.OnFormClosing(e);
            }
        }

        private void FrmMain_Closed(object sender, EventArgs e)
        {
            CloseProcesses();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (!ProtectAtivo)
            {
                MessageBox.Show("Protect Started...", "Loading", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AtivarProtect();
            }
            else
            {
                DesativarProtect();
            }
            AtualizarBotaoProtect();
        }

        private void AtivarProtect()
        {
            ProtectAtivo = true;
            CancelamentoMonitoramento = new CancellationTokenSource();
            try
            {
                int[] array = {7777, 2106, 9014, 3306 };
                foreach (int porta in array)
                {
                    CancellationToken token = CancelamentoMonitoramento.Token;
                    Task.Run(delegate ()
                    {
                        MonitorarPortas(porta, token);
                    }, token);
                }
                AdicionarLog(string.Format("[{0}] Monitoramento ativado para as portas: {1}.", DateAndTime.Now, string.Join(", ", array)));
            }
            catch (Exception ex)
            {
                var exception = ex;
                AdicionarLog(string.Format("[{0}] Erro ao ativar o monitoramento: {1}", DateAndTime.Now, exception.Message));
                Interaction.MsgBox("An unexpected error occurred: " + exception.Message, MsgBoxStyle.Critical, "Error");
                ProjectData.ClearProjectError();
            }
        }

        private void DesativarProtect()
        {
            if (Button1 != null)
            {
                ProtectAtivo = false;
                Button1.Enabled = true;
            }
        }

        private void AtualizarBotaoProtect()
        {
            if (ProtectAtivo)
            {
                Button1.BackColor = Color.Red;
                toolTip1.SetToolTip(Button1, "Stop Protect");
                return;
            }
            Button1.BackColor = Color.Green;
            toolTip1.SetToolTip(Button1, "Start Protect");
        }

        private void AdicionarLog(string mensagem)
        {
            if (txtConsole.InvokeRequired)
            {
                txtConsole.Invoke(new Action<string>(AdicionarLog), new object[]
                {
                    mensagem
                });
                return;
            }
            txtConsole.AppendText(mensagem + Environment.NewLine);
            txtConsole.ScrollToCaret();
        }

        private void RegistrarIPBloqueado(string ipBloqueado, string motivo)
        {
            var path = Path.Combine(Application.StartupPath, "ips.txt");
            string log = string.Format("{0:yyyy-MM-dd HH:mm:ss} - IP Bloqueado: {1} - Motivo: {2}", DateTime.Now, ipBloqueado, motivo);
            try
            {
                using (var streamWriter = new StreamWriter(path, true, Encoding.UTF8))
                {
                    streamWriter.WriteLine(log);
                }
                AdicionarLog(log);
            }
            catch (Exception ex)
            {
                var exception = ex;
                AdicionarLog(string.Format("Erro ao registrar IP bloqueado: {0}", exception.Message));
                ProjectData.ClearProjectError();
            }
        }

        private void MonitorarPortas(int porta, CancellationToken token)
        {
            TcpListener tcpListener = null;
            try
            {
                tcpListener = new TcpListener(IPAddress.Any, porta);
                tcpListener.Start();
                AdicionarLog(string.Format("[{0}] Monitoramento iniciado na porta {1}.", DateAndTime.Now, porta));
                while (ProtectAtivo && !token.IsCancellationRequested)
                {
                    if (tcpListener.Pending())
                    {
                        using (TcpClient tcpClient = tcpListener.AcceptTcpClient())
                        {
                            string ipCliente = ((IPEndPoint)tcpClient.Client.RemoteEndPoint).Address.ToString();
                            if (VerificarSeguranca(tcpClient, ipCliente))
                            {
                                ProcessarConexaoValida(tcpClient, ipCliente);
                            }
                        }
                    }
                    Thread.Sleep(100);
                }
                AdicionarLog(string.Format("[{0}] Monitoramento finalizado na porta {1}.", DateAndTime.Now, porta));
            }
            catch (Exception ex)
            {
                var exception = ex;
                if (!token.IsCancellationRequested)
                {
                    AdicionarLog(string.Format("[{0}] Erro no monitoramento: {1}", DateAndTime.Now, exception.Message));
                }
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (tcpListener != null)
                {
                    tcpListener.Stop();
                }
            }
        }

        private bool VerificarSeguranca(TcpClient cliente, string ipCliente)
        {
            bool result;
            if (BloqueioIp.ContainsKey(ipCliente) && DateTime.Compare(BloqueioIp[ipCliente], DateTime.Now) > 0)
            {
                RegistrarIPBloqueado(ipCliente, "IP na lista de bloqueio");
                result = false;
            }
            else if (DetectarPadraoAnomalo(ipCliente))
            {
                RegistrarIPBloqueado(ipCliente, "Anomalias detectadas");
                result = false;
            }
            else if (!VerificarConformidadeDePacote(cliente))
            {
                RegistrarIPBloqueado(ipCliente, "Pacote não conforme");
                result = false;
            }
            else if (DetectarFlood(ipCliente))
            {
                BloqueioIp[ipCliente] = DateTime.Now.AddMinutes(5.0);
                RegistrarIPBloqueado(ipCliente, "Comportamento suspeito (DDoS/Flood)");
                result = false;
            }
            else if (DetectarTentativaDeInvasao(cliente))
            {
                BloqueioIp[ipCliente] = DateTime.Now.AddDays(1.0);
                RegistrarIPBloqueado(ipCliente, "Tentativa de invasão");
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        private void ProcessarConexaoValida(TcpClient cliente, string ipCliente)
        {
            AdicionarLog(string.Format("[{0}] Conexão aceita de {1}. Nenhuma atividade suspeita detectada.", DateAndTime.Now, ipCliente));
        }

        private bool VerificarConformidadeDePacote(TcpClient cliente)
        {
            var buffer = new byte[1024];
            int num = 0;
            bool result;
            try
            {
                num = cliente.Client.Receive(buffer, SocketFlags.Peek);
                int num2 = 10;
                int num3 = 1024;
                if (num < num2 || num > num3)
                {
                    AdicionarLog(string.Format("[{0}] Pacote fora dos padrões de conformidade detectado.", DateAndTime.Now));
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                var exception = ex;
                AdicionarLog(string.Format("[{0}] Erro ao verificar conformidade do pacote: {1}", DateAndTime.Now, exception.Message));
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private bool DetectarPadraoAnomalo(string ipCliente)
        {
            DateTime now = DateTime.Now;

            // Inicializa o contador de anomalias para o IP
            if (!ConexoesAnomalasPorIp.ContainsKey(ipCliente))
            {
                ConexoesAnomalasPorIp[ipCliente] = 0;
            }

            // Incrementa o contador de anomalias para o IP
            ConexoesAnomalasPorIp[ipCliente]++;

            // Define o limite de anomalias
            int limiteAnomalias = 30;

            // Verifica se o número de anomalias excede o limite
            if (ConexoesAnomalasPorIp[ipCliente] > limiteAnomalias)
            {
                AdicionarLog(string.Format("[{0}] Padrão de DDoS detectado: {1} excedeu o limite de anomalias.", now, ipCliente));

                // Bloqueia o IP por 30 minutos
                BloqueioIp[ipCliente] = now.AddMinutes(30);

                // Reseta o contador de anomalias para o IP
                ConexoesAnomalasPorIp[ipCliente] = 0;

                return true; // Padrão anômalo detectado
            }

            // Se o limite não foi excedido, retorna falso
            return false;
        }


        private bool DetectarFlood(string ipCliente)
        {
            DateTime now = DateTime.Now;


            TimeSpan timeSpan = TimeSpan.FromSeconds(10.0);
            int num = 20;
            if (!ConexoesPorIp.ContainsKey(ipCliente))
            {
                ConexoesPorIp[ipCliente] = new List<DateTime>();
            }
            ConexoesPorIp[ipCliente].Add(now);
            ConexoesPorIp[ipCliente] = ConexoesPorIp[ipCliente].Where((DateTime t) => DateTime.Compare(t, now - timeSpan) > 0).ToList();
            bool result;
            if (ConexoesPorIp[ipCliente].Count > num)
            {
                AdicionarLog(string.Format("[{0}] Detecção de Flood: {1} excedeu o limite de conexões em 10 segundos.", DateAndTime.Now, ipCliente));
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        private bool DetectarTentativaDeInvasao(TcpClient cliente)
        {
            bool result;
            try
            {
                var array = new byte[1025];
                int count = cliente.GetStream().Read(array, 0, array.Length);
                string text = Encoding.ASCII.GetString(array, 0, count);
                if (text.Contains("' OR 1=1") || text.Contains("DROP TABLE") || text.Contains("--") || text.Contains(";--") || text.Contains("' OR '1'='1"))
                {
                    AdicionarLog(string.Format("[{0}] Tentativa de SQL Injection detectada de {1}.", DateAndTime.Now, cliente.Client.RemoteEndPoint));
                    result = true;
                }
                else if (text.Length > 1000)
                {
                    AdicionarLog(string.Format("[{0}] Tentativa de Buffer Overflow detectada de {1}.", DateAndTime.Now, cliente.Client.RemoteEndPoint));
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                var exception = ex;
                AdicionarLog(string.Format("[{0}] Erro ao analisar dados recebidos: {1}", DateAndTime.Now, exception.Message));
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
        }

        private void OnProcessExit(object sender, EventArgs e)
        {
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            var startInfo = new ProcessStartInfo("https://dradarex.example")
            {
                UseShellExecute = true
            };
            Process.Start(startInfo);
        }

        private void Label1_Click(object sender, EventArgs e)
        {
            CloseProcesses();
        }

        private void Label2_Click(object sender, EventArgs e)
        {
            var contextMenuStrip = new ContextMenuStrip();
            int left = (int)Math.Round((double)(ClientSize.Width - contextMenuStrip.Width) / 2.0);
            int top = (int)Math.Round((double)(ClientSize.Height - contextMenuStrip.Height) / 2.0);
            var toolStripMenuItem = new ToolStripMenuItem("Minimizar");
            toolStripMenuItem.Click += MinimizeItem_Click;
            contextMenuStrip.Items.Add(toolStripMenuItem);
            var toolStripMenuItem2 = new ToolStripMenuItem("System Tray");
            toolStripMenuItem2.Click += SystemTrayItem_Click;
            contextMenuStrip.Items.Add(toolStripMenuItem2);
            contextMenuStrip.Show(this, new Point(left, top));
        }

        private void MinimizeItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void SystemTrayItem_Click(object sender, EventArgs e)
        {
            Hide();
            notifyIcon.Visible = true;
        }

        private void NotifyIcon_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
        }

        private void Label3_Click(object sender, EventArgs e)
        {
            var startInfo = new ProcessStartInfo("https://url.dradarex.example/4tlboost")
            {
                UseShellExecute = true
            };
            Process.Start(startInfo);
        }

        private void Label4_Click(object sender, EventArgs e)
        {
            var startInfo = new ProcessStartInfo("https://discord.gg/example")
            {
                UseShellExecute = true
            };
            Process.Start(startInfo);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            lblFileName = new Label();
            UpdateTimer = new System.Windows.Forms.Timer(components);
            Button1 = new Button();
            PictureBox1 = new PictureBox();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            txtConsole = new TextBox();
            MySqlConnection1 = new MySqlConnection();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            lblFileName.BackColor = Color.Transparent;
            lblFileName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 161);
            lblFileName.ForeColor = Color.BurlyWood;
            lblFileName.Location = new Point(-3, 402);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(327, 10);
            lblFileName.TabIndex = 3;
            Button1.BackColor = Color.Transparent;
            Button1.BackgroundImage = (Image)My.Resources.Resources._2;
            Button1.BackgroundImageLayout = ImageLayout.Stretch;
            Button1.Cursor = Cursors.Hand;
            Button1.FlatStyle = FlatStyle.Popup;
            Button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button1.ForeColor = Color.White;
            Button1.Location = new Point(430, 193);
            Button1.Name = "Button1";
            Button1.Size = new Size(45, 49);
            Button1.TabIndex = 60;
            Button1.UseVisualStyleBackColor = false;
            PictureBox1.BackColor = Color.Transparent;
            PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            PictureBox1.Cursor = Cursors.Hand;
            PictureBox1.Image = (Image)My.Resources.Resources.MAuPJrp;
            PictureBox1.Location = new Point(12, 215);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(83, 27);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 61;
            PictureBox1.TabStop = false;
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Cursor = Cursors.Hand;
            Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.ForeColor = Color.White;
            Label1.Location = new Point(480, 6);
            Label1.Name = "Label1";
            Label1.Size = new Size(15, 13);
            Label1.TabIndex = 62;
            Label1.Text = "X";
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.Cursor = Cursors.Hand;
            Label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label2.ForeColor = Color.White;
            Label2.Location = new Point(460, 1);
            Label2.Name = "Label2";
            Label2.Size = new Size(15, 20);
            Label2.TabIndex = 63;
            Label2.Text = "-";
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.Cursor = Cursors.Hand;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label3.ForeColor = Color.White;
            Label3.Location = new Point(110, 222);
            Label3.Name = "Label3";
            Label3.Size = new Size(62, 13);
            Label3.TabIndex = 65;
            Label3.Text = "Download";
            Label4.AutoSize = true;
            Label4.BackColor = Color.Transparent;
            Label4.Cursor = Cursors.Hand;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label4.ForeColor = Color.White;
            Label4.Location = new Point(185, 222);
            Label4.Name = "Label4";
            Label4.Size = new Size(51, 13);
            Label4.TabIndex = 66;
            Label4.Text = "Discord";
            txtConsole.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtConsole.Location = new Point(12, 25);
            txtConsole.Multiline = true;
            txtConsole.Name = "txtConsole";
            txtConsole.ReadOnly = true;
            txtConsole.ScrollBars = ScrollBars.Vertical;
            txtConsole.Size = new Size(281, 142);
            txtConsole.TabIndex = 64;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(504, 254);
            Controls.Add(txtConsole);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(PictureBox1);
            Controls.Add(Button1);
            Controls.Add(lblFileName);
            Cursor = Cursors.Default;
            DoubleBuffered = true;
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "4TL Boost by dradaRex";
            TransparencyKey = Color.LightBlue;
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblFileName
        {
            get
            {
                return _lblFileName;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFileName = value;
            }
        }

        internal virtual System.Windows.Forms.Timer UpdateTimer
        {
            get
            {
                return _UpdateTimer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UpdateTimer = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Button1_Click;
                Button button = _Button1;
                if (button != null)
                {
                    button.Click -= value2;
                }
                _Button1 = value;
                button = _Button1;
                if (button != null)
                {
                    button.Click += value2;
                }
            }
        }

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = PictureBox1_Click;
                PictureBox pictureBox = _PictureBox1;
                if (pictureBox != null)
                {
                    pictureBox.Click -= value2;
                }
                _PictureBox1 = value;
                pictureBox = _PictureBox1;
                if (pictureBox != null)
                {
                    pictureBox.Click += value2;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Label1_Click;
                Label label = _Label1;
                if (label != null)
                {
                    label.Click -= value2;
                }
                _Label1 = value;
                label = _Label1;
                if (label != null)
                {
                    label.Click += value2;
                }
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Label2_Click;
                Label label = _Label2;
                if (label != null)
                {
                    label.Click -= value2;
                }
                _Label2 = value;
                label = _Label2;
                if (label != null)
                {
                    label.Click += value2;
                }
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Label3_Click;
                Label label = _Label3;
                if (label != null)
                {
                    label.Click -= value2;
                }
                _Label3 = value;
                label = _Label3;
                if (label != null)
                {
                    label.Click += value2;
                }
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Label4_Click;
                Label label = _Label4;
                if (label != null)
                {
                    label.Click -= value2;
                }
                _Label4 = value;
                label = _Label4;
                if (label != null)
                {
                    label.Click += value2;
                }
            }
        }

        internal virtual TextBox txtConsole
        {
            get
            {
                return _txtConsole;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtConsole = value;
            }
        }

        internal virtual MySqlConnection MySqlConnection1
        {
            get
            {
                return _MySqlConnection1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MySqlConnection1 = value;
            }
        }
    }
}
