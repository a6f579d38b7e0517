using PerceptionComRpc;
using Xunit;

namespace GEN.DAQ.RPC.eDrive.Demo.Tests
{
    public class eDriveKeysHelperTests
    {
        [Fact]
        public void KeysAreNamedWithUnitAndFormat()
        {
            Assert.True(eDriveKeysHelper.GeteDriveKeysEnum(19, out eDriveKeys key));
            Assert.Equal(eDriveKeys.eDriveKey_P_in, key);
            Assert.Equal("eDriveKey_P_in", eDriveKeysHelper.GetKeyName(19));
            Assert.Equal("P_in", eDriveKeysHelper.GetKeyShortName(19));
            Assert.Equal("W", eDriveKeysHelper.GetUnitFromKey(19));
            Assert.Equal(2, eDriveKeysHelper.GetKeyFormat(key));
            Assert.Equal(-1, eDriveKeysHelper.GetKeyFormat(eDriveKeys.eDriveKey_UpdateCounter));
            Assert.True(eDriveKeysHelper.GeteDriveConfigKeysEnum(0, out eDriveConfigKey configKey));
            Assert.Equal(eDriveConfigKey.Calculator_UpdateRate, configKey);
            Assert.Equal("Calculator_UpdateRate", eDriveKeysHelper.GetConfigKeyName(0));
        }



        [Fact]
        public void ConfigurationIsWrittenToAndReadFromTheServer()
        {
            var server = new PerceptionCOM();
            Assert.True(double.IsNaN(eDriveKeysHelper.GeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate)));

            eDriveKeysHelper.SeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate, 0.5);
            eDriveKeysHelper.SeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate, 0.25);
            eDriveKeysHelper.SeteDriveCreatorConfigStrings(server, 2, "Name", "Bench 2");

            Assert.Equal(0.25, eDriveKeysHelper.GeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate));
            Assert.True(double.IsNaN(eDriveKeysHelper.GeteDriveConfiguration(server, 2, eDriveConfigKey.Calculator_UpdateRate)));
            Assert.Equal("Bench 2", server.CreatorConfigStrings[2]["Name"]);
        }
    }
}
