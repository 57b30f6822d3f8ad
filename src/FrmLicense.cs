using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace _4TL
{
    [DesignerGenerated]
    public class FrmLicense : Form
    {
        private bool licencaAceita;

        [AccessedThroughProperty("txtLicenseKey")]
        private TextBox _txtLicenseKey;

        [AccessedThroughProperty("btnAtivar")]
        private Button _btnAtivar;

        public FrmLicense()
        {
            base.FormClosed += FrmLicense_Closed;
            licencaAceita = false;
            InitializeComponent();
        }

        private void btnAtivar_Click(object sender, EventArgs e)
        {
            string hwid = ObterHWID();
            if (new LicencaManager().VerificarLicenca(txtLicenseKey.Text, ref hwid))
            {
                using (var registryKey = Registry.CurrentUser.CreateSubKey("4TL"))
                {
                    registryKey.SetValue("LicenseKey", txtLicenseKey.Text);
                    registryKey.SetValue("HWID", hwid);
                }
                licencaAceita = true;
                Close();
            }
            else
            {
                MessageBox.Show("Licença inválida.", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private string ObterHWID()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct"))
                {
                    foreach (ManagementBaseObject item in searcher.Get())
                    {
                        return item["UUID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // WMI is not there (Mono): the machine's name stands for it.
                ProjectData.ClearProjectError();
            }
            return Environment.MachineName;
        }

        private void FrmLicense_Closed(object sender, EventArgs e)
        {
            if (!licencaAceita)
            {
                // Mono closes no other form while this modal dialog is active, and its Application.Exit raises no FormClosed:
                // the main form is closed once the dialog is gone, and its close path ends the program with Application.Exit.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form != this)
                    {
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            txtLicenseKey = new TextBox();
            btnAtivar = new Button();
            SuspendLayout();
            txtLicenseKey.Location = new Point(12, 12);
            txtLicenseKey.Name = "txtLicenseKey";
            txtLicenseKey.Size = new Size(260, 20);
            txtLicenseKey.TabIndex = 0;
            btnAtivar.Location = new Point(197, 38);
            btnAtivar.Name = "btnAtivar";
            btnAtivar.Size = new Size(75, 23);
            btnAtivar.TabIndex = 1;
            btnAtivar.Text = "Ativar";
            btnAtivar.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 73);
            Controls.Add(btnAtivar);
            Controls.Add(txtLicenseKey);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLicense";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Licença";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TextBox txtLicenseKey
        {
            get
            {
                return _txtLicenseKey;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtLicenseKey = value;
            }
        }

        internal virtual Button btnAtivar
        {
            get
            {
                return _btnAtivar;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = btnAtivar_Click;
                Button button = _btnAtivar;
                if (button != null)
                {
                    button.Click -= value2;
                }
                _btnAtivar = value;
                button = _btnAtivar;
                if (button != null)
                {
                    button.Click += value2;
                }
            }
        }
    }
}
