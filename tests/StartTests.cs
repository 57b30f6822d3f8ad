using System;
using System.Configuration;
using System.IO;
using System.Linq;
using _4TL;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // The start-up and close calls, against this machine's MariaDB and the web stand-in of stubs/.
    public class StartTests
    {
        [Fact]
        public void IsNewVersionOnlyForANewerVersion()
        {
            using (var form = new TestFrmMain())
            {
                Assert.True((bool)form.Call("IsNewVersion", "1.0.1", "1.0.0"));
                Assert.False((bool)form.Call("IsNewVersion", "1.0.0", "1.0.0"));
                Assert.False((bool)form.Call("IsNewVersion", "0.9.9", "1.0.0"));
            }
        }

        [Fact]
        public void ExternalIPIsReadFromTheIPService()
        {
            using (var form = new TestFrmMain())
            {
                Assert.Equal("127.0.0.1", form.Call("GetExternalIPAddress"));
            }
        }

        [Fact]
        public void UserRowIsAddedThenRemoved()
        {
            const string ip = "127.0.0.9";
            using (var form = new TestFrmMain())
            {
                form.Call("AddUserToDatabase", ip);
                Assert.Equal(1L, CountActiveUsers(ip));
                form.Call("RemoveUserFromDatabase", ip);
                Assert.Equal(0L, CountActiveUsers(ip));
            }
        }

        [Fact]
        public void MySqlDataIsCopiedToTheTempFolder()
        {
            string copy = Path.Combine(Path.GetTempPath(), "MySql.Data.dll");
            File.Delete(copy);
            File.WriteAllText(copy, "stale");
            using (var form = new TestFrmMain())
            {
                form.Call("LoadMySqlDll");
            }
            string origin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MySql.Data.dll");
            Assert.True(File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(origin)));
        }

        [Fact]
        public void UnknownLicenceKeyIsRefused()
        {
            string hwid = Environment.MachineName;
            Assert.False(new LicencaManager().VerificarLicenca("no-such-key", ref hwid));
        }

        internal static long CountActiveUsers(string ip)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                connection.Open();
                var command = new MySqlCommand("SELECT COUNT(*) FROM active_users WHERE ip_address = @ip;", connection);
                command.Parameters.AddWithValue("@ip", ip);
                return (long)command.ExecuteScalar();
            }
        }
    }
}
