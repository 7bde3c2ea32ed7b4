/*
 * Checks the lookup tables on Constant against their enums and against each other, and checks that
 * the shipped config string table holds the same defaults the code falls back on. Reflection finds
 * the tables, so a new public static Dictionary field is checked with no change here.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using CrashReporter;
using Xunit;

namespace CrashReporter.Tests
{
    public class ConstantTests
    {
        [Fact]
        public void EveryTableHasTextForEveryMemberOfItsEnum()
        {
            // Only fields declared as the generic Dictionary type count; a table declared through
            // an interface or another collection type is skipped.
            var tables = typeof(Constant).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))
                .ToList();
            // Without this, a filter that matched nothing would let the loop below pass having
            // checked nothing.
            Assert.NotEmpty(tables);
            foreach (var field in tables)
            {
                var table = (IDictionary)field.GetValue(null);
                // The first type argument is taken as the key enum, and Enum.GetValues throws if a
                // table is keyed by anything else.
                foreach (var member in Enum.GetValues(field.FieldType.GetGenericArguments()[0]))
                {
                    Assert.True(table.Contains(member), field.Name + " lacks " + member);
                    // The cast throws if a table's values are not strings.
                    Assert.False(string.IsNullOrWhiteSpace((string)table[member]), field.Name + "[" + member + "] is blank");
                }
            }
        }

        [Fact]
        public void ClearingSettingsResetsTheKeyTheDialogSavesTheEmailUnder()
        {
            // CRDialog saves and reads the address under UserTag.EmailId; ClearUserSetting resets
            // UserSetting.EmailId. Both must name the same stored value.
            Assert.Equal(Constant.UserTagDictionary[Constant.UserTag.EmailId], Constant.UserSettingDictionary[Constant.UserSetting.EmailId]);
        }

        [Fact]
        public void TheConfigTableHoldsEverySettingTheUploadReads()
        {
            // GetConfigFileMap reads the map "<library>/<table>", that is this library's
            // Strings/en-US/<table>.resw; UploadCRLogsFiles indexes each key and parses the flag.
            string[] map = Constant.CRConfigDictionary[Constant.CRConfig.CRConfigPath].Split('/');
            Assert.Equal(typeof(Constant).Assembly.GetName().Name, map[0]);
            // map[1] names the file: a value "Lib/Table" splits into "Lib" and "Table" and loads
            // Table.resw, found from this source file's folder rather than the build output.
            // ToDictionary throws if two entries share a name.
            var table = XDocument.Load(Path.Combine(Path.GetDirectoryName(SourcePath()), "../../002_CrashReporter/Strings/en-US", map[1] + ".resw"))
                .Root.Elements("data").ToDictionary(d => (string)d.Attribute("name"), d => (string)d.Element("value"));
            Assert.Equal(Constant.DefaultUpLoadURL, table[Constant.CRConfigDictionary[Constant.CRConfig.UploadUrl]]);
            Assert.Equal(Constant.DefaultCRCNURL, table[Constant.CRConfigDictionary[Constant.CRConfig.CRCNUrl]]);
            // Convert.ToBoolean accepts "True" or "false" in any letter case and throws on any
            // other text.
            Assert.Equal(Constant.DefaultDeleteSuccessfullySentFiles, Convert.ToBoolean(table[Constant.CRConfigDictionary[Constant.CRConfig.DeleteSuccessfullySentFiles]]));
        }

        /// <summary>
        /// The compiler fills in this file's own path at build time.
        /// </summary>
        private static string SourcePath([CallerFilePath] string path = null) => path;
    }
}
