/*
 * Checks the files that the wizard's tablespace, user, import and export buttons write. Each test
 * fills a page's text boxes, clicks that page's button and reads the resulting .par scripts and
 * .bat files back line by line. Connected fills the connection page, whose user, password and
 * server appear in every connect line and every sqlplus, imp or exp command. The theory checks
 * that a blank field stops each handler before any file appears.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace csSetup.Tests
{
    // Each job writes its files beside the executable, which for these tests is the test runner's folder.
    // Starting them fails on this host; the message box that says so is answered and not checked.
    public class ScriptJobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one of them and
        /// each test sees only the files its own clicks wrote.
        /// </summary>
        public ScriptJobTests()
        {
            foreach (string file in Directory.GetFiles(Application.StartupPath, "*.*"))
                if (file.EndsWith(".par") || file.EndsWith(".bat")) File.Delete(file);
        }

        // Quoted, so that sqlplus finds the script when the folder's path holds a space.
        private static string Script(string name)
        {
            // The separator is a literal backslash, so the expected line is the same on any host,
            // whereas Read uses Path.Combine and so the host's separator.
            return "\"" + Application.StartupPath + "\\" + name + "\"";
        }

        private static string[] Read(string name)
        {
            // ReadAllLines yields no empty entry for a trailing newline, so the expected arrays
            // list only the real lines.
            return File.ReadAllLines(Path.Combine(Application.StartupPath, name));
        }

        private static Wizard Connected()
        {
            Wizard w = new Wizard();
            // These values give the "sys/pw@ORCL" that every connect line and command below
            // expects.
            w.Fill("TB_UserID", "sys", "TB_PassWord", "pw", "TB_ServerName", "ORCL");
            return w;
        }

        [Fact]
        public void Create_tablespace_writes_its_script_and_batch_file()
        {
            using (Wizard w = Connected())
            {
                // Two Next clicks reach page 2, the tablespace page on the restore path that the
                // default choice takes.
                w.Next(2);
                w.Fill("TB_TS_1", "SPDATA", "TB_OBVEVEL_PATH", "/u01/spdata.dbf", "TB_OBVEVEL_SIZE", "200");
                w.Click("button5");
            }
            // Name, path and size are copied in as typed, with the size followed by M, so 200
            // becomes SIZE 200M. This script closes with "Exit;", while the drop scripts close
            // with "exit;".
            Assert.Equal(new[] { "disconnect;", "connect sys/pw@ORCL as sysdba;",
                "CREATE TABLESPACE \"SPDATA\"  DATAFILE '/u01/spdata.dbf' SIZE 200M reuse autoextend off;",
                "disconnect;", "Exit;" }, Read("CreateTableSpace.par"));
            Assert.Equal(new[] { "@echo on", "\"sqlplus\" sys/pw@ORCL @" + Script("CreateTableSpace.par") },
                Read("CreateTableSpace.bat"));
        }

        [Fact]
        public void Drop_tablespace_writes_its_script_and_batch_file()
        {
            using (Wizard w = Connected())
            {
                w.Next(2);
                w.Fill("TB_TS_1", " spData ");
                w.Click("button6");
            }
            // The padded " spData " comes out trimmed with its case kept.
            Assert.Equal(new[] { "disconnect;", "connect sys/pw@ORCL as sysdba;", "drop TABLESPACE \"spData\";",
                "disconnect;", "exit;" }, Read("dropTableSpace.par"));
            Assert.Equal(new[] { "@echo on", "\"sqlplus\" sys/pw@ORCL @" + Script("dropTableSpace.par") },
                Read("dropTableSpace.bat"));
        }

        [Fact]
        public void Create_user_writes_its_script_and_batch_file()
        {
            using (Wizard w = Connected())
            {
                w.Next(3);
                // TB_TS_1 sits on the tablespace page, yet its text becomes the new user's default
                // tablespace.
                w.Fill("TB_TS_1", "SPDATA", "TB_OBVEVEL_User", "WFADMIN", "TB_OBVEVEL_User_Pass", "secret");
                w.Click("button7");
            }
            // This script ends with exit; and has no closing disconnect, and it grants CONNECT,
            // DBA and RESOURCE, each with admin option.
            Assert.Equal(new[] { "disconnect;", "connect sys/pw@ORCL as sysdba;",
                "CREATE USER \"WFADMIN\"  PROFILE \"DEFAULT\" ",
                "    IDENTIFIED BY \"secret\" DEFAULT TABLESPACE \"SPDATA\" ", "    ACCOUNT UNLOCK;",
                "GRANT \"CONNECT\" TO \"WFADMIN\" WITH ADMIN OPTION;", "GRANT \"DBA\" TO \"WFADMIN\" WITH ADMIN OPTION;",
                "GRANT \"RESOURCE\" TO \"WFADMIN\" WITH ADMIN OPTION;", "exit;" }, Read("create_obvevel_user.par"));
            // The batch file's name, createUsers.bat, differs from the name of the script it runs.
            Assert.Equal(new[] { "@echo on", "\"sqlplus\" sys/pw@ORCL @" + Script("create_obvevel_user.par") },
                Read("createUsers.bat"));
        }

        [Fact]
        public void A_new_user_without_a_tablespace_name_gets_SPWORKFLOW()
        {
            using (Wizard w = Connected())
            {
                w.Next(3);
                w.Fill("TB_TS_1", " ", "TB_OBVEVEL_User", "WFADMIN", "TB_OBVEVEL_User_Pass", "secret");
                w.Click("button7");
            }
            // A name of one space counts as blank, so the default tablespace falls back to
            // SPWORKFLOW. Index 3 is the IDENTIFIED BY line.
            Assert.Equal("    IDENTIFIED BY \"secret\" DEFAULT TABLESPACE \"SPWORKFLOW\" ", Read("create_obvevel_user.par")[3]);
        }

        [Fact]
        public void Drop_user_writes_its_script_and_batch_file()
        {
            using (Wizard w = Connected())
            {
                w.Next(3);
                w.Fill("TB_OBVEVEL_User", "wfAdmin");
                w.Click("button8");
            }
            Assert.Equal(new[] { "disconnect;", "connect sys/pw@ORCL as sysdba;", "drop user \"wfAdmin\" cascade;",
                "disconnect;", "exit;" }, Read("dropUsers.par"));
            // Of the batch files checked here, only this one starts with @echo off.
            Assert.Equal(new[] { "@echo off", "\"sqlplus\" sys/pw@ORCL @" + Script("dropUsers.par") }, Read("dropUsers.bat"));
        }

        [Fact]
        public void A_blank_tablespace_or_user_name_gives_a_drop_script_without_a_drop_statement()
        {
            // Both drop buttons are clicked with nothing filled; the second Next moves from page 2
            // to page 3.
            using (Wizard w = Connected())
            {
                w.Next(2);
                w.Click("button6");
                w.Next(1);
                w.Click("button8");
            }
            // Each script keeps its connect and disconnect lines and leaves out only the drop
            // statement.
            string[] noDrop = { "disconnect;", "connect sys/pw@ORCL as sysdba;", "disconnect;", "exit;" };
            Assert.Equal(noDrop, Read("dropTableSpace.par"));
            Assert.Equal(noDrop, Read("dropUsers.par"));
        }

        [Fact]
        public void Import_writes_the_imp_command_file_of_the_import_user()
        {
            using (Wizard w = Connected())
            {
                w.Next(4);
                w.Fill("TB_Imp_OBVEVEL_User", "impuser", "TB_Imp_OBVEVEL_User_Pass", "imppass",
                    "TB_Imp_DmpFileName", "/dumps/full.dmp", "TB_FromUser", "SCOTT", "TB_ToUser", "WFADMIN");
                w.Click("button2");
            }
            // The file is named Imp_User plus the import user. The single command line has Full=N,
            // FromUser and ToUser from the page, and Rows=Y and Compile=Y, and ends in a
            // semicolon.
            Assert.Equal(new[] { "imp impuser/imppass@ORCL  file=/dumps/full.dmp Full=N  FromUser=SCOTT ToUser=WFADMIN Rows=Y Compile=Y;" },
                Read("Imp_Userimpuser.bat"));
        }

        [Fact]
        public void Export_writes_the_exp_command_file_of_the_export_user()
        {
            using (Wizard w = Connected())
            {
                // With backup chosen, two Next clicks land on page 5, the export page, instead of
                // page 2.
                w.Get<RadioButton>("radioButton1").Checked = true;
                w.Next(2);
                w.Fill("TB_Exp_OBVEVEL_User", "expuser", "TB_Exp_OBVEVEL_User_Pass", "exppass",
                    "TB_Exp_DmpFileName", "/dumps/backup.dmp", "TB_Exp_OwnerList", "SCOTT,WFADMIN");
                w.Click("button4");
            }
            // The owner list passes through as typed, commas included, and the command has no
            // Compile option.
            Assert.Equal(new[] { "Exp expuser/exppass@ORCL  file=/dumps/backup.dmp Full=N  owner=SCOTT,WFADMIN Rows=Y;" },
                Read("Exp_Userexpuser.bat"));
        }

        // For each field in turn: all the page's fields filled but that one, which is blank; the handler
        // shows that field's message and writes no file. The connection test stops there before OLE DB.
        [Theory]
        [InlineData(0, "button1", "TB_UserID", "用户名不能为空", "TB_PassWord", "密码不能为空", "TB_ServerName", "服务器名不能为空")]
        [InlineData(2, "button5", "TB_TS_1", "表空间名称不能为空", "TB_OBVEVEL_PATH", "表空间路径不能为空", "TB_OBVEVEL_SIZE", "表空间大小不能为空")]
        [InlineData(3, "button7", "TB_OBVEVEL_User", "WFADMIN用户名不能为空", "TB_OBVEVEL_User_Pass", "WFADMIN用户名密码不能为空")]
        [InlineData(4, "button2", "TB_Imp_OBVEVEL_User", "导入用户名不能为空", "TB_Imp_OBVEVEL_User_Pass", "导入用户名密码不能为空",
            "TB_Imp_DmpFileName", "导入dmp文件不能为空", "TB_FromUser", "导入从哪个用户名来不能为空", "TB_ToUser", "导入到哪个用户名来不能为空")]
        [InlineData(5, "button4", "TB_Exp_OBVEVEL_User", "导出用户名不能为空", "TB_Exp_OBVEVEL_User_Pass", "导出用户名密码不能为空",
            "TB_Exp_DmpFileName", "导出dmp文件不能为空", "TB_Exp_OwnerList", "导出用户列表不能为空")]
        public void A_blank_field_stops_its_handler_with_its_message_and_no_file(int page, string button, params string[] fieldsAndMessages)
        {
            using (Wizard w = Connected())
            {
                // Page 5 lies only on the backup path, so radioButton1 is checked before walking
                // there.
                if (page == 5) w.Get<RadioButton>("radioButton1").Checked = true;
                while (w.Page != page) w.Next(1);
                // blank steps over the field names at even indexes. Each pass refills every field,
                // so exactly one holds " " and the rest hold "x".
                for (int blank = 0; blank < fieldsAndMessages.Length; blank += 2)
                {
                    for (int i = 0; i < fieldsAndMessages.Length; i += 2)
                        w.Fill(fieldsAndMessages[i], i == blank ? " " : "x");
                    // Click returns the text of every message box raised, so matching a
                    // one-element array also proves no second message appeared.
                    Assert.Equal(new[] { fieldsAndMessages[blank + 1] }, w.Click(button));
                }
            }
            // These checks run after the form is disposed and cover every pass; the constructor
            // had cleared these files beforehand.
            Assert.Empty(Directory.GetFiles(Application.StartupPath, "*.bat"));
            Assert.Empty(Directory.GetFiles(Application.StartupPath, "*.par"));
        }
    }
}
