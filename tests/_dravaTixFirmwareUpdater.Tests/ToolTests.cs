/*
 * Checks the hex version parser and the library lookups that turn an ID string into a model name
 * and type code, including the command-line example that prints both. Const here resolves to the
 * library's class, whose IDs are strings, not to the updater's ushort constants.
 */
using System;
using System.IO;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixTool;
using Xunit;

namespace _dravaTixFirmwareUpdater.Tests
{
    public class ToolTests
    {
        [Fact]
        public void VersionStringsReadAsHexNumbers()
        {
            Assert.Equal(0x108, Tools.getVersionIntWithString("108"));
            Assert.Equal(0x1a5, Tools.getVersionIntWithString("1a5"));
            // 0x1a5 is 421 and 0x205 is 517, so a letter in a lower position still sorts below a
            // higher leading digit.
            Assert.True(Tools.getVersionIntWithString("1a5") < Tools.getVersionIntWithString("205"));
            Assert.Equal(0xf00, Tools.getVersionIntWithString("f00"));
        }

        [Fact]
        public void TheLibraryNamesAndTypesAProductId()
        {
            Assert.Equal("dravaTix N64", Tool.gamepadNameWithPid(Const.n64));
            Assert.Equal("10", Tool.getGamePadType(Const.n64));
            Assert.Equal("dravaTix SN30", Tool.gamepadNameWithPid(Const.sne30V2));
            Assert.Equal("17", Tool.getGamePadType(Const.sne30V2));
        }

        [Fact]
        public void TheFirstMatchWinsAndAnUnknownIdGivesThePrefixAlone()
        {
            Assert.Equal("dravaTix F30 Pro", Tool.gamepadNameWithPid(Const.mdkit));
            Assert.Equal("1", Tool.getGamePadType(Const.mdkit));
            // An unknown ID still gets the "dravaTix " prefix and type "0"; only Const.allGamePad
            // and null give an empty name.
            Assert.Equal("dravaTix ", Tool.gamepadNameWithPid("ffff2dc8"));
            Assert.Equal("0", Tool.getGamePadType("ffff2dc8"));
            Assert.Equal("", Tool.gamepadNameWithPid(Const.allGamePad));
            Assert.Equal("", Tool.gamepadNameWithPid(null));
        }

        [Fact]
        public void TheExamplePrintsEachIdsNameAndType()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                PidLookup.Program.Main(new[] { "90022dc8", "ffff2dc8" });
            }
            finally
            {
                // Console.Out is restored even if Main throws, so later tests do not keep writing
                // into this StringWriter.
                Console.SetOut(console);
            }

            Assert.Equal("90022dc8: \"dravaTix N64\", type 10" + Environment.NewLine
                + "ffff2dc8: \"dravaTix \", type 0" + Environment.NewLine, output.ToString());
        }
    }
}
