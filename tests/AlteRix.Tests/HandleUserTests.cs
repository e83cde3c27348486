/*
 * Drives HandleUser through its sign-in outcomes on a fresh database: first-time password and
 * forced change, admin rights for the first user only, wrong password, denied new users and an
 * admin reset. Each HandleUser acts for the Windows user held in the static Utils.wUser, so that
 * is set before one is built. A new ManageUser reads the stored row back.
 */
using Xunit;

namespace AlteRix.Tests
{
    [Collection("Database")]
    public class HandleUserTests
    {
        [Fact]
        public void FirstLocalUserChangesTheFirstTimePasswordBecomesAdminAndSignsIn()
        {
            ShippedDatabase.FreshCopy();
            Utils.wUser = "HOST\\ANNA";

            HandleUser first = new HandleUser("ourpass");
            // CheckUserPwd sets one of the Action flags. With the first-time password and no
            // stored user, it asks for a change instead of passing.
            first.CheckUserPwd();
            Assert.True(first.ActionForceToChange);
            first.StoreUserPwd("Secret-1");
            Assert.True(first.ActionPass);
            USER anna = new ManageUser().getUser();
            Assert.Equal(1, anna.ADMIN);
            // The stored PASSWORD must differ from the text that was typed.
            Assert.NotEqual("Secret-1", anna.PASSWORD);

            HandleUser again = new HandleUser("Secret-1");
            again.CheckUserPwd();
            Assert.True(again.ActionPass);
            HandleUser wrong = new HandleUser("Secret-2");
            wrong.CheckUserPwd();
            Assert.True(wrong.ActionFalse);
            Assert.False(wrong.ActionPass);

            // A user who comes after the first one is no admin.
            Utils.wUser = "HOST\\BOB";
            // StoreUserPwd alone, with no CheckUserPwd before it, is enough to create the second
            // user's row.
            new HandleUser("ourpass").StoreUserPwd("Secret-3");
            Assert.Equal(0, new ManageUser().getUser().ADMIN);
        }

        [Fact]
        public void NewUserWithAnotherPasswordFailsAndWithoutNewUserAccessIsDenied()
        {
            ShippedDatabase.FreshCopy();
            Utils.wUser = "HOST\\ANNA";
            HandleUser other = new HandleUser("guess");
            other.CheckUserPwd();
            Assert.True(other.ActionFalse);

            ManageParameter parameters = new ManageParameter();
            // With NEWUSERACCESS at 0, an unknown user is denied even with the first-time
            // password, instead of being asked to change it.
            parameters.getParameter().NEWUSERACCESS = 0;
            parameters.SubmitChanges();
            HandleUser denied = new HandleUser("ourpass");
            denied.CheckUserPwd();
            Assert.True(denied.ActionDeny);
        }

        [Fact]
        public void UserResetByAnAdminGoesThroughTheResetPath()
        {
            ShippedDatabase.FreshCopy();
            Utils.wUser = "HOST\\ANNA";
            new HandleUser("ourpass").StoreUserPwd("Secret-1");
            ManageUser users = new ManageUser();
            users.getUser().RESET = 1;
            users.SubmitChanges();

            HandleUser reset = new HandleUser("ourpass");
            reset.CheckUserPwd();
            Assert.True(reset.ActionReset);
            HandleUser old = new HandleUser("Secret-1");
            old.CheckUserPwd();
            Assert.True(old.ActionFalse);

            // ResetUserPwd is called on the instance whose check returned ActionReset.
            reset.ResetUserPwd("Secret-2");
            HandleUser after = new HandleUser("Secret-2");
            after.CheckUserPwd();
            Assert.True(after.ActionPass);
        }
    }
}
