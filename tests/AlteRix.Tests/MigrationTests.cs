/*
 * Imports the dBase files from DBaseFiles through Migration, first into an empty database and then
 * again into the same one. It also checks the error for a folder without the files.
 * GetExistContracts lists contract codes already present, and ReadDBaseFiles returns inserted
 * counts per table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AlteRix.Tests
{
    [Collection("Database")]
    public class MigrationTests
    {
        [Fact]
        public void OldFilesAreImportedOnceAndExistingContractsAreReported()
        {
            ShippedDatabase.FreshCopy();
            // The program upgrades the database at start, before any screen opens.
            bool offLine = false;
            new UpgradeDB().Init_UpgradeDB(ref offLine);
            string folder = Path.Combine(Path.GetTempPath(), "AlteRix-dbf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DBaseFiles.Write(folder);
            // FrmMigrate hands on the chosen folder with a trailing separator.
            string path = folder + @"\";

            Migration first = new Migration();
            Assert.Equal("", first.GetExistContracts(path));
            Dictionary<string, int> inserted = first.ReadDBaseFiles(path);
            // Two of the three ETAIREIA rows are live. EMPLOYEES counts 3 because the two live
            // MISTOS rows and the one live LOGAR row all go in.
            Assert.Equal(2, inserted["CONTRACTS"]);
            Assert.Equal(3, inserted["EMPLOYEES"]);

            ManageContracts contracts = new ManageContracts();
            CONTRACT payroll = contracts.getContractByCode("1001");
            // This contract's type was written as "m" in the file.
            Assert.Equal("M", payroll.CONTRACTTYPE.NAME);
            Assert.Equal("ΜΙΣΘΟΔΟΣΙΑ ΑΛΦΑ", payroll.DESCRIPTION);
            Assert.Single(payroll.EMPLOYEEs);
            // One supplier comes from LOGAR and the other from the MISTOS row for 1002.
            Assert.Equal(2, contracts.getContractByCode("1002").SUPPLIERs.Count);

            Migration second = new Migration();
            Assert.Equal("1001,1002", second.GetExistContracts(path));
            inserted = second.ReadDBaseFiles(path);
            // Contracts already present are skipped together with their lines, so a second run
            // inserts nothing.
            Assert.Equal(0, inserted["CONTRACTS"]);
            Assert.Equal(0, inserted["EMPLOYEES"]);
        }

        [Fact]
        public void AFolderWithoutTheFilesNamesTheMissingFile()
        {
            ShippedDatabase.FreshCopy();
            Utils.culture = new System.Globalization.CultureInfo("en-US");
            string path = Path.GetTempPath() + @"\";
            // The test relies on the temp folder holding no ETAIREIA.DBF. The message names that
            // file under the given path.
            ArgumentException error = Assert.Throws<ArgumentException>(() => new Migration().GetExistContracts(path));
            Assert.Equal(Utils.GetResourceValue("MsgErrorDuringReadMigrationFiles", path + "ETAIREIA.DBF"), error.Message);
        }
    }
}
