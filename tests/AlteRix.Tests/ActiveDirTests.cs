using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using ActiveD;
using Xunit;

namespace AlteRix.Tests
{
    // Against the Active Directory stand-in (stubs/Directory), started by its start.sh before the
    // tests. The users, groups and passwords below are those of its directory.json; "root" is the
    // account the tests run as, signed in as <this machine>\root.
    public class ActiveDirTests
    {
        /// <summary>
        /// The password of the root account the tests run as; HandleWindowsUser checks it for the
        /// signed-in user, and a wrong one raises the error tested below.
        /// </summary>
        private const string RootPassword = "Root#2024";

        [Fact]
        public void UserLookupsFillAKnownLoginAndLeaveAnUnknownOneEmpty()
        {
            // A domain-qualified login; Domain and WinNTName come back as its two parts.
            ActiveDir.ADUser user = ActiveDir.GetUser("qualarobank\\mgeorgiou");
            Assert.Equal("qualarobank", user.Domain);
            Assert.Equal("mgeorgiou", user.WinNTName);
            Assert.Equal("Maria Georgiou", user.Names.DisplayName);
            Assert.Equal("m.georgiou@qualarobank.gr", user.Email);
            Assert.Equal("Payroll", user.Dept);
            // The groups keep the directory's order: Payroll Users before Payment Approvers.
            Assert.Equal(new[] { "Payroll Users", "Payment Approvers" }, user.Groups.Cast<ActiveDir.ADGroup>().Select(g => g.Name));
            // An unknown login gives an ADUser with empty fields rather than null, so its Domain
            // can be read here.
            Assert.Equal("", ActiveDir.GetUser("nobody").Domain);

            // A bare login without a domain still resolves the same person.
            ActiveDir.UserNames names = ActiveDir.GetUserNames("mgeorgiou");
            Assert.Equal(new[] { "Maria", "Georgiou", "Maria Georgiou" }, new[] { names.FirstName, names.LastName, names.DisplayName });
            Assert.Equal("", ActiveDir.GetUserNames("nobody").DisplayName);
        }

        [Fact]
        public void DomainListingsNameTheUsersAndTrustedDomainsOfADomainWithCredentials()
        {
            // An empty domain name still lists users, here including both known logins.
            var logins = ActiveDir.GetUsers("").Cast<ActiveDir.ADUser>().Select(u => u.WinNTName).ToList();
            Assert.Contains("mgeorgiou", logins);
            Assert.Contains("kpapadopoulos", logins);
            // A full name is not a login, so it must not appear among these.
            Assert.DoesNotContain("Nikos Pappas", logins);
            // An unknown domain throws instead of giving an empty list.
            Assert.ThrowsAny<Exception>(() => ActiveDir.GetUsers("nodomain"));

            // QUALAROBANK comes first, then the trusted domain, both in capitals.
            Assert.Equal(new[] { "QUALAROBANK", "PDS.QUALAROGROUP.GR" }, ActiveDir.GetDomains().Cast<string>());
        }

        [Fact]
        public void GroupLookupsListTheMembersOfAKnownGroupAndNoneOfAnUnknownOne()
        {
            ActiveDir.ADGroup group = ActiveDir.GetGroup("Payroll Users");
            Assert.Equal("Payroll Users", group.Name);
            // Members come as lower-case domain\login IDs, in this order.
            Assert.Equal(new[] { "qualarobank\\mgeorgiou", "qualarobank\\root" }, group.UserIDs.Cast<string>());
            Assert.Equal("", ActiveDir.GetGroup("No Such Group").Name);

            Assert.Equal(group.UserIDs.Cast<string>(), ActiveDir.GetGroupUserIDs("Payroll Users").Cast<string>());
            // An unknown group gives an empty list rather than throwing.
            Assert.Empty(ActiveDir.GetGroupUserIDs("No Such Group"));

            var members = ActiveDir.GetGroupUsers("Payment Approvers").Cast<ActiveDir.ADUser>();
            // Each member ID is resolved to a full ADUser, whose Email is compared here.
            Assert.Equal(new[] { "k.papadopoulos@qualarobank.gr", "m.georgiou@qualarobank.gr" }, members.Select(u => u.Email));
            Assert.Empty(ActiveDir.GetGroupUsers("No Such Group"));
            // In "pds" the member's CN is a full name, looked up by Name rather than as a login.
            Assert.Equal("n.pappas@pds.qualarogroup.gr", ActiveDir.GetGroupUsers("pds\\PDS Operators")[0].Email);
        }

        [Fact]
        public void MembershipFollowsTheGroupsOfTheDirectory()
        {
            var groups = ActiveDir.GetUserGroups("mgeorgiou").Cast<ActiveDir.ADGroup>().ToList();
            Assert.Equal(new[] { "Payroll Users", "Payment Approvers" }, groups.Select(g => g.Name));
            // groups[1] is Payment Approvers; its UserIDs list the other members as well, not only
            // the user who was asked about.
            Assert.Contains("qualarobank\\kpapadopoulos", groups[1].UserIDs.Cast<string>());
            Assert.Empty(ActiveDir.GetUserGroups("nobody"));

            Assert.True(ActiveDir.IsUserInGroup("mgeorgiou", "Payroll Users"));
            // kpapadopoulos belongs to Payment Approvers only, so this is false.
            Assert.False(ActiveDir.IsUserInGroup("kpapadopoulos", "Payroll Users"));
            Assert.False(ActiveDir.IsUserInGroup("mgeorgiou", "No Such Group"));
        }

        [Fact]
        public void ExistenceChecksTellUsersFromGroupsAndUnknownNames()
        {
            Assert.True(ActiveDir.UserExists("mgeorgiou"));
            Assert.False(ActiveDir.UserExists("nobody"));
            // A domain prefix with a forward slash is accepted in a group name.
            Assert.True(ActiveDir.GroupExists("qualarobank/Payroll Users"));
            // A user's login is not taken as a group.
            Assert.False(ActiveDir.GroupExists("mgeorgiou"));
            Assert.True(ActiveDir.UserOrGroupExists("mgeorgiou"));
            Assert.True(ActiveDir.UserOrGroupExists("Payroll Users"));
            Assert.False(ActiveDir.UserOrGroupExists("nobody"));
        }

        [Fact]
        public void AuthenticateUserTakesTheRightPasswordAndFailsOnAWrongOneOrAnUnknownUser()
        {
            Assert.True(ActiveDir.AuthenticateUser("qualarobank\\mgeorgiou", "Payroll#2024"));
            // A wrong password throws rather than returning false, and so does an unknown login
            // below.
            Assert.ThrowsAny<Exception>(() => ActiveDir.AuthenticateUser("mgeorgiou", "wrong"));
            Assert.ThrowsAny<Exception>(() => ActiveDir.AuthenticateUser("nobody", "Payroll#2024"));
        }

        [Fact]
        public void WindowsSignInChecksThePasswordThenTheWinUsersAndWinGroupsSettings()
        {
            CultureInfo culture = Utils.culture;
            var settings = Properties.Settings.Default;
            StringCollection winUsers = settings.WinUsers, winGroups = settings.WinGroups;
            try
            {
                Utils.culture = new CultureInfo("en-US");
                var winUser = new HandleWindowsUser();
                // The signed-in account is root, so its password passes.
                Assert.True(winUser.AuthenticateUser(RootPassword));
                var ex = Assert.Throws<ArgumentException>(() => winUser.AuthenticateUser("wrong"));
                // The message is the MsgUnknownWinUserPwd resource text under the culture set just
                // above.
                Assert.Equal(Utils.GetResourceValue("MsgUnknownWinUserPwd"), ex.Message);

                // Matching ignores case: a lower-case domain with an upper-case user name still
                // matches the current account.
                settings["WinUsers"] = new StringCollection { "OTHER\\SOMEONE", Environment.UserDomainName.ToLower() + "\\" + Environment.UserName.ToUpper() };
                Assert.True(winUser.ActiveWinUser());
                settings["WinUsers"] = new StringCollection { "OTHER\\SOMEONE" };
                // Without that entry, the current account is not allowed.
                Assert.False(winUser.ActiveWinUser());

                settings["WinGroups"] = new StringCollection { "Payment Approvers" };
                // root is a member of Payroll Users, not Payment Approvers, so this list rejects
                // it.
                Assert.False(winUser.ActiveUserGroup());
                settings["WinGroups"] = new StringCollection { "Payment Approvers", "*" };
                // The * entry admits any group, so the same account now passes.
                Assert.True(winUser.ActiveUserGroup());
            }
            finally
            {
                Utils.culture = culture;
                settings["WinUsers"] = winUsers;
                settings["WinGroups"] = winGroups;
            }
        }
    }
}
