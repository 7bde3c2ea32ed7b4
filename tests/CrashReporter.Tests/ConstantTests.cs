using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using CrashReporter;
using Xunit;

namespace CrashReporter.Tests
{
    public class ConstantTests
    {
        [Fact]
        public void EveryTableHasTextForEveryMemberOfItsEnum()
        {
            var tables = typeof(Constant).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))
                .ToList();
            Assert.NotEmpty(tables);
            foreach (var field in tables)
            {
                var table = (IDictionary)field.GetValue(null);
                foreach (var member in Enum.GetValues(field.FieldType.GetGenericArguments()[0]))
                {
                    Assert.True(table.Contains(member), field.Name + " lacks " + member);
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
    }
}
