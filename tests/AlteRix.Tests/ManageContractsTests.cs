/*
 * Runs one CONTRACT through insert, lookup by code and by ID, an edit and a delete. Each read
 * after SubmitChanges uses a new ManageContracts, so the test sees what reached the database and
 * not what one context still holds in memory.
 */
using Xunit;

namespace AlteRix.Tests
{
    [Collection("Database")]
    public class ManageContractsTests
    {
        [Fact]
        public void ContractIsInsertedFoundByCodeAndIdCheckedUpdatedAndDeleted()
        {
            ShippedDatabase.FreshCopy();
            ManageContracts manager = new ManageContracts();
            CONTRACT contract = new CONTRACT { CODE = "0042", DESCRIPTION = "Acme payroll", ACCOUNT = "5012345678901", CONTRACTTYPEID = Utils.CONTRACTTYPEFOREMPLOYEES, CURRENCYID = 1 };
            manager.InsertToDB(contract);
            manager.SubmitChanges();
            // SubmitChanges fills in the database-assigned ID on the same object.
            Assert.True(contract.ID > 0);

            ManageContracts reader = new ManageContracts();
            CONTRACT byCode = reader.getContractByCode("0042");
            Assert.Equal(contract.ID, byCode.ID);
            Assert.Equal("Acme payroll", byCode.DESCRIPTION);
            Assert.Equal("M", byCode.CONTRACTTYPE.NAME);
            Assert.Equal("EUR", byCode.CURRENCY.CODE);
            Assert.Equal("0042", reader.getContractByID(contract.ID).CODE);
            Assert.Null(reader.getContractByCode("0043"));
            // The second argument is an ID to leave out. With 0, any contract with the code
            // counts; with the contract's own ID, it is excluded, which is what editing that
            // contract needs.
            Assert.True(reader.checkContractCodeExists("0042", 0));
            Assert.False(reader.checkContractCodeExists("0042", contract.ID));

            byCode.DESCRIPTION = "Acme monthly payroll";
            reader.SubmitChanges();
            Assert.Equal("Acme monthly payroll", new ManageContracts().getContractByID(contract.ID).DESCRIPTION);

            reader.DeleteContract(byCode);
            reader.SubmitChanges();
            Assert.Null(new ManageContracts().getContractByID(contract.ID));
            Assert.False(new ManageContracts().checkContractCodeExists("0042", 0));
        }
    }
}
