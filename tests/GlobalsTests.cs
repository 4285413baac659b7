/*
 * Three xUnit facts check the Globals text helpers under a Turkish culture, check that IndexOfApp
 * picks matching entries from the Consts parallel arrays, and check OBDELIXRegistry against a
 * scratch key tree under the current user's hive that is deleted afterwards.
 */
using System;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using ObroVik.Projects.Common;
using Xunit;

namespace ObroVik.Deployment.Tests
{
    public class GlobalsTests
    {
        [Fact]
        public void TextHelpersIgnoreCaseAndCurrentCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                Assert.True(Globals.CompareOBDELIXStrings("ms project", "MS Project"));
                Assert.False(Globals.CompareOBDELIXStrings("Excel", "Word"));
                // "PROJ" starts at index 3 of "MS Project" (M 0, S 1, space 2, P 3) despite the
                // case difference.
                Assert.Equal(3, Globals.IndexOfOBDELIXString("MS Project", "PROJ"));
                Assert.Equal(-1, Globals.IndexOfOBDELIXString("MS Project", "Visio"));
                Assert.Equal("VISIO", Globals.ToUpperOBDELIXString("Visio"));
                Assert.Equal('I', Globals.ToUpperOBDELIXChar('i'));
                Assert.Equal("visio", Globals.ToLowerOBDELIXString("VISIO"));
                Assert.Equal('i', Globals.ToLowerOBDELIXChar('I'));
            }
            finally
            {
                // Restores the culture so later tests on this thread are unaffected.
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void IndexOfAppSelectsOneHostInEachArray()
        {
            int i = Globals.IndexOfApp(OBDELIXOfficeHostApp.Project);
            Assert.Equal("Microsoft Project", Consts.obdelixOfficeAppNames[i]);
            Assert.Equal("MS Project", Consts.obdelixOfficeAppKeys[i]);
            Assert.Equal("MSProject.Application", Consts.obdelixOfficeProgIDs[i]);
            // None maps to 0, so each array keeps a slot for None at its start.
            Assert.Equal(0, Globals.IndexOfApp(OBDELIXOfficeHostApp.None));
            // Equal lengths catch the enum and the arrays drifting out of step.
            int count = Enum.GetValues(typeof(OBDELIXOfficeHostApp)).Length;
            Assert.Equal(count, Consts.obdelixOfficeAppNames.Length);
            Assert.Equal(count, Consts.obdelixOfficeAppKeys.Length);
            Assert.Equal(count, Consts.obdelixOfficeProgIDs.Length);
        }

        [Fact]
        public void RegistryOpenKeyListsSubkeysAndGivesNullForMissingKey()
        {
            const string root = "Software\\ObroVik.Tests";
            using (RegistryKey office = Registry.CurrentUser.CreateSubKey(root + "\\Office"))
            {
                office.CreateSubKey("16.0").Close();
                office.CreateSubKey("Common").Close();
            }
            try
            {
                using (OBDELIXRegistry key = OBDELIXRegistry.CurrentUser.OpenKey(root + "\\Office", false))
                {
                    string[] names = key.CurrentKey.GetSubKeyNames();
                    // Subkey order is not guaranteed, so names are sorted and then compared
                    // ignoring case.
                    Array.Sort(names, StringComparer.OrdinalIgnoreCase);
                    Assert.Equal(new[] { "16.0", "common" }, names, StringComparer.OrdinalIgnoreCase);
                }
                using (OBDELIXRegistry key = OBDELIXRegistry.CurrentUser.OpenKey(root + "\\Missing", false))
                {
                    // A missing subkey gives a holder with a null key rather than an exception,
                    // and disposing it still succeeds.
                    Assert.Null(key.CurrentKey);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the scratch tree is removed either way.
                Registry.CurrentUser.DeleteSubKeyTree(root);
            }
        }
    }
}
