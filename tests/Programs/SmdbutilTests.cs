using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Tests.Programs
{
    /// <summary>smdbutil (029) run with mono as its users run it, with the sqlcmd and iisreset stand-ins of stubs/ found where it looks for them.</summary>
    public class SmdbutilTests
    {
        /// <summary>
        /// The host and port of the site's connection string, passed to smdbutil with -s.
        /// </summary>
        static readonly string Server = new SqlConnectionStringBuilder(Site.ConnString).DataSource;

        static int Smdbutil(string args, string cwd, out string output)
        {
            // MONO_IOMAP=all lets Mono resolve the program's Windows-style paths. PROGRAMW6432 and
            // systemdrive point its lookups of sqlcmd and iisreset at the stubs folders.
            // SQLCMDUSER and SQLCMDPASSWORD give sqlcmd its SQL sign-in.
            var env = new Dictionary<string, string>
            {
                ["MONO_IOMAP"] = "all",
                ["PROGRAMW6432"] = Path.Combine(Run.Top, "stubs", "sqlcmd", "bin"),
                ["systemdrive"] = Path.Combine(Run.Top, "stubs", "iisreset"),
                ["SQLCMDUSER"] = "sa",
                ["SQLCMDPASSWORD"] = "syamdb",
            };
            return Run.Command("mono", Path.Combine(Run.Top, "029_smdbutil", "bin", "smdbutil.exe") + " " + args, cwd, out output, env, 300);
        }

        [Fact]
        public void BackupWritesVersionInfoAndBackupFile()
        {
            // The backup folder does not exist beforehand, so the program has to create it.
            var dir = Path.Combine(Run.TempDir(), "backup");
            string output;
            Assert.Equal(0, Smdbutil("-backup -p " + dir + " -v 5 -s " + Server, Run.TempDir(), out output));
            // The first line of version.info records the -v value, here dbversion=5.
            Assert.Equal("dbversion=5", File.ReadAllLines(Path.Combine(dir, "version.info"))[0]);
            Assert.Contains("BACKUP DATABASE successfully processed", File.ReadAllText(Path.Combine(dir, "upgrade.log")));
            Assert.True(new FileInfo(Path.Combine(dir, "sitemgrdb.bak")).Length > 0);
        }

        [Fact]
        public void RestoreOfOlderBackupBringsRowsBackAndRunsUpgradeScripts()
        {
            // The marker row exists before the backup, so finding it again after restore proves
            // the restore ran.
            Db.Scalar("IF OBJECT_ID('SmdbutilMark') IS NOT NULL DROP TABLE SmdbutilMark; CREATE TABLE SmdbutilMark (id int, note nvarchar(50)); INSERT INTO SmdbutilMark VALUES (1, N'in backup')");
            var cwd = Run.TempDir();
            var dir = Path.Combine(cwd, "backup");
            string output;
            // The backup records version 2 and the restore runs at version 3. Only 00003.sql lies
            // between them, so it runs as the upgrade.
            Assert.Equal(0, Smdbutil("-backup -p " + dir + " -v 2 -s " + Server, cwd, out output));
            Db.Scalar("DELETE FROM SmdbutilMark");
            Directory.CreateDirectory(Path.Combine(cwd, "upgrade_scripts"));
            // GO ends a batch. The ALTER has to be its own batch before the UPDATE can name the
            // new column.
            File.WriteAllText(Path.Combine(cwd, "upgrade_scripts", "00003.sql"), "USE syamdb\nGO\nALTER TABLE SmdbutilMark ADD upgraded int NULL\nGO\nUPDATE SmdbutilMark SET upgraded = 3\nGO\n");
            try
            {
                Assert.Equal(0, Smdbutil("-restore -p " + dir + " -v 3 -s " + Server, cwd, out output));
                Assert.Equal("in backup", Db.Scalar("SELECT note FROM SmdbutilMark WHERE id = 1"));
                // The upgraded column exists only if the script ran after the restore.
                Assert.Equal(3, Db.Scalar("SELECT upgraded FROM SmdbutilMark WHERE id = 1"));
            }
            finally { Db.Scalar("IF OBJECT_ID('SmdbutilMark') IS NOT NULL DROP TABLE SmdbutilMark"); }
        }

        [Fact]
        public void RestoreOfNewerBackupIsRefused()
        {
            var dir = Run.TempDir();
            // A backup at version 9 is newer than the -v 3 given, which must be refused with exit
            // code 255.
            File.WriteAllText(Path.Combine(dir, "version.info"), "dbversion=9\n");
            File.WriteAllText(Path.Combine(dir, "sitemgrdb.bak"), "");
            string output;
            Assert.Equal(255, Smdbutil("-restore -p " + dir + " -v 3 -s " + Server, Run.TempDir(), out output));
            Assert.Contains("You cannot restore a backup that is newer than your current database version.", output);
        }

        [Fact]
        public void ScriptsOnlyRunsUpgradeScripts()
        {
            var cwd = Run.TempDir();
            Directory.CreateDirectory(Path.Combine(cwd, "upgrade_scripts"));
            File.WriteAllText(Path.Combine(cwd, "upgrade_scripts", "00002.sql"), "USE syamdb\nGO\nIF OBJECT_ID('SmdbutilScript') IS NOT NULL DROP TABLE SmdbutilScript\nGO\nCREATE TABLE SmdbutilScript (version int)\nGO\nINSERT INTO SmdbutilScript VALUES (2)\nGO\n");
            string output;
            try
            {
                // Runs 00002.sql from upgrade_scripts under the working folder, with no backup or
                // restore.
                Assert.Equal(0, Smdbutil("-v 2 -s " + Server + " -scriptsonly", cwd, out output));
                Assert.Equal(2, Db.Scalar("SELECT version FROM SmdbutilScript"));
            }
            finally { Db.Scalar("IF OBJECT_ID('SmdbutilScript') IS NOT NULL DROP TABLE SmdbutilScript"); }
        }

        [Fact]
        public void WrongArgumentsPrintUsage()
        {
            string output;
            // An unknown switch exits with 255 and prints the usage text.
            Assert.Equal(255, Smdbutil("-backup -p somewhere -x", Run.TempDir(), out output));
            Assert.Contains("Invalid argument specified: -x", output);
            Assert.Contains("USAGE:", output);
        }
    }
}
