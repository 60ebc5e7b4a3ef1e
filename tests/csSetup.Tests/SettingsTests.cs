/*
 * Checks that 保存配置 writes each of the seventeen text boxes in Fields to its appSettings key and
 * that 读取配置 fills them back from those keys. The tests edit the config file directly with
 * XmlDocument. The constructor keeps the file's text, and Dispose writes that text back and drops
 * the cached configuration, so each test starts from the built file.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace csSetup.Tests
{
    // The test runner is this project's own executable, so csSetup.Tests.exe.config, built from
    // src/App.config, is the settings file that 读取配置 reads and 保存配置 writes.
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Pairs of appSettings key and text box name. The key names do not always match the field,
        /// as Exp_ownerListPass holds TB_Exp_OwnerList.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "TestUser", "TB_UserID" }, { "TestUserPass", "TB_PassWord" }, { "TestServer", "TB_ServerName" },
            { "graphicTableSpaceName", "TB_TS_1" }, { "graphicTableSpacePath", "TB_OBVEVEL_PATH" },
            { "graphicTableSpaceSize", "TB_OBVEVEL_SIZE" }, { "graphicUser", "TB_OBVEVEL_User" },
            { "graphicUserPass", "TB_OBVEVEL_User_Pass" }, { "Imp_graphicUser", "TB_Imp_OBVEVEL_User" },
            { "Imp_graphicUserPass", "TB_Imp_OBVEVEL_User_Pass" }, { "Imp_graphicFilePath", "TB_Imp_DmpFileName" },
            { "Imp_graphicFromUser", "TB_FromUser" }, { "Imp_graphicToUser", "TB_ToUser" },
            { "Exp_User", "TB_Exp_OBVEVEL_User" }, { "Exp_UserPass", "TB_Exp_OBVEVEL_User_Pass" },
            { "Exp_ownerListPass", "TB_Exp_OwnerList" }, { "Exp_DmpFileName", "TB_Exp_DmpFileName" },
        };

        private readonly string _file = Application.ExecutablePath + ".config";
        private readonly string _original;

        public SettingsTests()
        {
            _original = File.ReadAllText(_file);
        }

        public void Dispose()
        {
            File.WriteAllText(_file, _original);
            // Without this, ConfigurationManager could keep serving the values cached before the
            // restore.
            Reload();
        }

        // Mono's RefreshSection does nothing, so its cached configuration is dropped to read the file again.
        private static void Reload()
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            // configSystem is static, hence the null target; cfg is an instance field on the
            // object it holds.
            object system = typeof(ConfigurationManager).GetField("configSystem", flags).GetValue(null);
            system.GetType().GetField("cfg", flags).SetValue(system, null);
        }

        private XmlElement Entry(XmlDocument doc, string key)
        {
            // SelectSingleNode gives null when no entry has the key, so every key in Fields must
            // already exist in App.config or the callers throw.
            return (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
        }

        [Fact]
        public void Saving_writes_each_field_under_its_key_and_leaves_other_entries()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(_file);
            // An entry that Form1 does not know is added first, to show that saving rewrites only
            // its own keys.
            XmlElement other = doc.CreateElement("add");
            other.SetAttribute("key", "Other");
            other.SetAttribute("value", "kept");
            doc.SelectSingleNode("/configuration/appSettings").AppendChild(other);
            doc.Save(_file);

            using (Wizard w = new Wizard())
            {
                for (int i = 0; i < Fields.GetLength(0); i++)
                    w.Get<TextBox>(Fields[i, 1]).Text = "value of " + Fields[i, 1];
                Assert.Equal(new[] { "保存成功" }, w.Click("保存配置"));
            }

            // The file is read back from disk, not through ConfigurationManager, so the test sees
            // what was actually written.
            doc.Load(_file);
            for (int i = 0; i < Fields.GetLength(0); i++)
                Assert.Equal("value of " + Fields[i, 1], Entry(doc, Fields[i, 0]).GetAttribute("value"));
            Assert.Equal("kept", Entry(doc, "Other").GetAttribute("value"));
        }

        [Fact]
        public void Reading_fills_each_field_from_its_key()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(_file);
            for (int i = 0; i < Fields.GetLength(0); i++)
                Entry(doc, Fields[i, 0]).SetAttribute("value", "saved " + Fields[i, 0]);
            doc.Save(_file);
            // An earlier test may already have loaded the configuration, so the cache is dropped
            // before the form reads.
            Reload();

            using (Wizard w = new Wizard())
            {
                w.Click("读取配置");
                for (int i = 0; i < Fields.GetLength(0); i++)
                    Assert.Equal("saved " + Fields[i, 0], w.Get<TextBox>(Fields[i, 1]).Text);
            }
        }
    }
}
