using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace _4TL
{
    public class LicencaManager
    {
        public bool VerificarLicenca(string licenseKey, ref string hwid)
        {
            bool result;
            using (var mySqlConnection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                try
                {
                    mySqlConnection.Open();
                    var mySqlCommand = new MySqlCommand("SELECT hwid FROM licencas WHERE license_key = @licenseKey;", mySqlConnection);
                    mySqlCommand.Parameters.AddWithValue("@licenseKey", licenseKey);
                    object boundHwid = mySqlCommand.ExecuteScalar();
                    if (boundHwid == null)
                    {
                        result = false;
                    }
                    else if (boundHwid is DBNull)
                    {
                        var bindCommand = new MySqlCommand("UPDATE licencas SET hwid = @hwid WHERE license_key = @licenseKey AND hwid IS NULL;", mySqlConnection);
                        bindCommand.Parameters.AddWithValue("@hwid", hwid);
                        bindCommand.Parameters.AddWithValue("@licenseKey", licenseKey);
                        result = bindCommand.ExecuteNonQuery() == 1;
                    }
                    else
                    {
                        result = boundHwid.ToString() == hwid;
                    }
                }
                catch (Exception ex)
                {
                    var exception = ex;
                    MessageBox.Show("Erro ao verificar a licença: " + exception.Message);
                    result = false;
                    ProjectData.ClearProjectError();
                }
            }
            return result;
        }
    }
}
