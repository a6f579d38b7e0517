/*
 * Tests how eDriveKeysHelper turns key numbers into enum members, names, short names, units and
 * formats, how it treats numbers the enums don't define, and that configuration values pass
 * through the server stub per engine id and read back.
 */
using PerceptionComRpc;
using Xunit;

namespace GEN.DAQ.RPC.eDrive.Demo.Tests
{
    public class eDriveKeysHelperTests
    {
        [Fact]
        public void KeysAreNamedWithUnitAndFormat()
        {
            // Key 19 is P_in: its short name is the full name without the eDriveKey_ prefix and
            // its format is 2, while UpdateCounter has -1.
            Assert.True(eDriveKeysHelper.GeteDriveKeysEnum(19, out eDriveKeys key));
            Assert.Equal(eDriveKeys.eDriveKey_P_in, key);
            Assert.Equal("eDriveKey_P_in", eDriveKeysHelper.GetKeyName(19));
            Assert.Equal("P_in", eDriveKeysHelper.GetKeyShortName(19));
            Assert.Equal("W", eDriveKeysHelper.GetUnitFromKey(19));
            Assert.Equal(2, eDriveKeysHelper.GetKeyFormat(key));
            Assert.Equal(-1, eDriveKeysHelper.GetKeyFormat(eDriveKeys.eDriveKey_UpdateCounter));
            // The config enum starts at 0 with Calculator_UpdateRate as its only member, so 0
            // resolves and 1 below is unknown.
            Assert.True(eDriveKeysHelper.GeteDriveConfigKeysEnum(0, out eDriveConfigKey configKey));
            Assert.Equal(eDriveConfigKey.Calculator_UpdateRate, configKey);
            Assert.Equal("Calculator_UpdateRate", eDriveKeysHelper.GetConfigKeyName(0));
        }

        [Fact]
        public void KnownKeysAreExactlyThoseTheEnumDefines()
        {
            Assert.Equal("eDriveKey_DQ0_IDirect_br", eDriveKeysHelper.GetKeyName(404));
            // An undefined number is named as the number followed by (Unknown), its short name is
            // just the number, and its unit is empty.
            Assert.Equal("300 (Unknown)", eDriveKeysHelper.GetKeyName(300));
            Assert.Equal("242", eDriveKeysHelper.GetKeyShortName(242));
            Assert.Equal("", eDriveKeysHelper.GetUnitFromKey(-1));
            Assert.False(eDriveKeysHelper.GeteDriveKeysEnum(408, out _));
            Assert.Equal("1 (Unknown)", eDriveKeysHelper.GetConfigKeyName(1));
            Assert.False(eDriveKeysHelper.GeteDriveConfigKeysEnum(-1, out _));
        }

        [Fact]
        public void UnitsFollowTheSwitchThenTheNameRules()
        {
            // Counters get no unit, start and recording times get seconds, and the other keys here
            // each get the unit their quantity calls for.
            Assert.Equal("", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_UpdateCounter));
            Assert.Equal("s", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_Start_in));
            Assert.Equal("s", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_Start_dr));
            Assert.Equal("s", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_RecordingTime));
            Assert.Equal("%", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_I1_THD));
            Assert.Equal("Nm/s", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_P_mech));
            Assert.Equal("Hz", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_CycleFrequency_in));
            Assert.Equal("1/min", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_n_motor));
            Assert.Equal("Nm", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_M_AB));
            Assert.Equal("var", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_Q3));
            Assert.Equal("VA", eDriveKeysHelper.GetUnitFromKey(eDriveKeys.eDriveKey_S_in));
        }

        [Fact]
        public void ConfigurationIsWrittenToAndReadFromTheServer()
        {
            var server = new PerceptionCOM();
            // With nothing stored the stub hands back empty arrays, and the helper's read then
            // gives NaN.
            Assert.True(double.IsNaN(eDriveKeysHelper.GeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate)));

            eDriveKeysHelper.SeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate, 0.5);
            // The second write replaces the first, so 0.25 is read back.
            eDriveKeysHelper.SeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate, 0.25);
            eDriveKeysHelper.SeteDriveCreatorConfigStrings(server, 2, "Name", "Bench 2");

            Assert.Equal(0.25, eDriveKeysHelper.GeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate));
            // Creator strings sent for engine 2 add no configuration value there, so its read
            // still gives NaN.
            Assert.True(double.IsNaN(eDriveKeysHelper.GeteDriveConfiguration(server, 2, eDriveConfigKey.Calculator_UpdateRate)));
            Assert.Equal("Bench 2", server.CreatorConfigStrings[2]["Name"]);
        }
    }
}
