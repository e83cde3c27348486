/*
 * Runs UpgradeDB.Init_UpgradeDB on fresh copies of the shipped database and checks the outcome. It
 * covers the version rows, serial numbers left empty, and the SUPPLIERCAT table with SUPPLIER's
 * key into it. It also checks that a second run leaves the file byte for byte the same and that
 * users' ACTIVE state survives the upgrade.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace AlteRix.Tests
{
    [Collection("Database")]
    public class UpgradeDBTests
    {
        [Fact]
        public void ShippedDatabaseReachesVersion101AndASecondRunChangesNothing()
        {
            string file = ShippedDatabase.FreshCopy();
            bool offLine = false;
            new UpgradeDB().Init_UpgradeDB(ref offLine);

            // offLine, passed by reference, must come back false after a normal upgrade.
            Assert.False(offLine);
            WinPayDataContext db = new ManageAppVersion().getDB();
            // There is one APPVERSION row per applied version, 100 then 101 in ID order.
            Assert.Equal(new[] { 100, 101 }, db.APPVERSIONs.OrderBy(v => v.ID).Select(v => v.VERSION).ToArray());
            Assert.Equal(101, new UpgradeDB().GetDBVersion());
            // The upgrade must leave SERIALNO empty on every existing payroll and payment header.
            Assert.Empty(db.PAYROLLHEADERs.Where(h => h.SERIALNO != null));
            Assert.Empty(db.PAYMENTHEADERs.Where(h => h.SERIALNO != null));

            // SUPPLIERCAT is in, and SUPPLIER.SUPPLIERCATEGORYID is its key: a supplier takes an
            // existing category and no other.
            ManageSupplierCategory categories = new ManageSupplierCategory();
            SUPPLIERCAT category = new SUPPLIERCAT { CATNAME = "Utilities", ACTIVE = 1 };
            categories.InsertToDB(category);
            categories.SubmitChanges();
            ManageContracts contracts = new ManageContracts();
            CONTRACT contract = new CONTRACT { CODE = "0007", DESCRIPTION = "Acme payments", ACCOUNT = "5012345678901", CONTRACTTYPEID = Utils.CONTRACTTYPEFORSUPPLIERS, CURRENCYID = 1 };
            contracts.InsertToDB(contract);
            contracts.SubmitChanges();
            db.SUPPLIERs.InsertOnSubmit(new SUPPLIER { FULLNAME = "Power Co", ACCOUNT = "5098765432101", AMOUNT = 12.5, CONTRACTID = contract.ID, ACTIVE = 1, SUPPLIERCATEGORYID = category.ID });
            db.SubmitChanges();
            Assert.Equal("Utilities", new ManageSupplierCategory().getSupCategoryByID(category.ID).CATNAME);
            // A separate context holds the bad insert, so its failure leaves no pending SUPPLIER
            // in db.
            WinPayDataContext other = new ManageAppVersion().getDB();
            // The test takes category.ID + 1 as an ID with no category behind it, so the key must
            // reject the row.
            other.SUPPLIERs.InsertOnSubmit(new SUPPLIER { FULLNAME = "Nobody", ACCOUNT = "5098765432101", AMOUNT = 1, CONTRACTID = contract.ID, ACTIVE = 1, SUPPLIERCATEGORYID = category.ID + 1 });
            Assert.ThrowsAny<System.Exception>(() => other.SubmitChanges());

            byte[] before = File.ReadAllBytes(file);
            // Version 101 is already recorded, so the second run must not change the file at all.
            new UpgradeDB().Init_UpgradeDB(ref offLine);
            Assert.Equal(before, File.ReadAllBytes(file));
        }

        [Fact]
        public void ActiveUsersAreActiveAgainAfterTheUpgradeAndInactiveOnesStayInactive()
        {
            ShippedDatabase.FreshCopy();
            ManageUser users = new ManageUser();
            // The users go in before the upgrade, so the upgrade runs over existing rows.
            users.InsertToDB(new USER { WUSER = "HOST\\ADMIN", ADMIN = 1, ACTIVE = 1 });
            users.InsertToDB(new USER { WUSER = "HOST\\CLERK", ACTIVE = 1 });
            users.InsertToDB(new USER { WUSER = "HOST\\LEFT", ACTIVE = 0 });
            users.SubmitChanges();

            bool offLine = false;
            new UpgradeDB().Init_UpgradeDB(ref offLine);

            Assert.Equal(101, new UpgradeDB().GetDBVersion());
            // HOST\LEFT, inserted with ACTIVE 0, must not come back as active.
            Assert.Equal(new[] { "HOST\\ADMIN", "HOST\\CLERK" }, new ManageUser().getActiveUsers().Select(u => u.WUSER).OrderBy(w => w).ToArray());
        }
    }
}
