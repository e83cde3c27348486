using System;
using System.Collections;
using System.Reflection;
using System.IO;
using Xunit;

namespace AlteRix.Tests
{
    /// <summary>
    /// Tests that open the database share the DatabaseFilePath setting, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    public static class ShippedDatabase
    {
        /// <summary>
        /// Points the program at a fresh copy of the database the build ships (AlteRix.mdb beside
        /// the test assembly), as at a new start of the program, and returns the copy's path.
        /// </summary>
        public static string FreshCopy()
        {
            string copy = Path.Combine(Path.GetTempPath(), "AlteRix-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlteRix.mdb"), copy);
            Properties.Settings.Default["DatabaseFilePath"] = copy;
            // The program upgrades once per start; UpgradeDB's static list of versions, bound to
            // the database of an earlier copy, starts empty again.
            ((IList)typeof(UpgradeDB).GetField("VersionList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            return copy;
        }

        /// <summary>A fresh copy brought to version 101, as at the program's start.</summary>
        public static void Started()
        {
            FreshCopy();
            bool offLine = false;
            new UpgradeDB().Init_UpgradeDB(ref offLine);
        }
    }
}
