/*
 * Queries a directory over LDAP for users, groups, group members and trusted domains, and copies
 * the entries it finds into serializable objects and collections. Each public lookup accepts
 * "domain\name" or "domain/name" and prefixes the default domain when no backslash is present. It
 * then splits the ID and takes the service account for that domain from two lookup tables that the
 * static constructor fills. It binds a DirectoryEntry, runs a DirectorySearcher with an escaped
 * filter and copies the attributes out. Several lookups call one another: GetUserGroups calls
 * GetGroup, GetGroupUsers calls GetUser, and IsUserInGroup and the underscore wrappers build on
 * GetGroupUserIDs, GetUser and UserExists. The class holds no instance state; its credential
 * tables are static and set once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.DirectoryServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActiveD
{
    public class ActiveDir
    {
        /// <summary>
        /// Domain used whenever an ID has no domain part, and the key for its credentials in
        /// DomainUsr and DomainPwd, so it must stay equal to one of the keys added in the static
        /// constructor.
        /// </summary>
        private const string DefaultDomain = "qualarobank";

        /// <summary>
        /// Service account names keyed by lowercase domain name. Every lookup lowercases the domain
        /// part before indexing. A domain with no key makes the SortedList indexer return null, and
        /// the following ToString call then throws inside the lookup's try block.
        /// </summary>
        private static SortedList DomainUsr = new SortedList(2);
        /// <summary>
        /// Passwords keyed exactly like DomainUsr; each key must appear in both lists, or a lookup
        /// finds an account but no password.
        /// </summary>
        private static SortedList DomainPwd = new SortedList(2);
        private static string DomainSrv = "";

        /// <summary>
        /// Runs once, before the first use of any static member. SortedList.Add throws on a
        /// duplicate key, so adding the same domain twice here would make the type unusable.
        /// </summary>
        static ActiveDir()
        {
            // Both the short domain name and the dotted name map to the same account, so either
            // form works as the domain part of an ID.
            DomainUsr.Add(DefaultDomain, "qualarobank\\svc_directory");
            DomainPwd.Add(DefaultDomain, "<LDAP_PASSWORD>");

            DomainUsr.Add("qualarobank.qualarogroup.gr", "qualarobank\\svc_directory");
            DomainPwd.Add("qualarobank.qualarogroup.gr", "<LDAP_PASSWORD>");

            DomainUsr.Add("pds", "pds\\svc_directory");
            DomainPwd.Add("pds", "<PDS_LDAP_PASSWORD>");

            DomainUsr.Add("pds.qualarogroup.gr", "pds\\svc_directory");
            DomainPwd.Add("pds.qualarogroup.gr", "<PDS_LDAP_PASSWORD>");

            DomainSrv = "dcserver1.example";
        }

        /// <summary>
        /// Escapes the characters that carry meaning in an LDAP search filter, so that a value is
        /// matched literally. For example, "a*(b)" becomes "a\2a\28b\29".
        /// </summary>
        private static string EscapeLdapFilter(string Value)
        {
            // A null value is returned as null, and the filter built from it then holds an empty
            // value.
            if (Value == null)
                return Value;
            System.Text.StringBuilder Escaped = new System.Text.StringBuilder();
            // Each character is examined once and the backslash has its own case, so escapes added
            // here are never escaped a second time.
            foreach (char ch in Value)
            {
                switch (ch)
                {
                    case '\\': Escaped.Append("\\5c"); break;
                    case '*': Escaped.Append("\\2a"); break;
                    case '(': Escaped.Append("\\28"); break;
                    case ')': Escaped.Append("\\29"); break;
                    case '\0': Escaped.Append("\\00"); break;
                    default: Escaped.Append(ch); break;
                }
            }
            return Escaped.ToString();
        }

        /// <summary>
        /// Name and value pair holding one attribute value copied from a directory entry;
        /// multi-valued attributes give one instance per value.
        /// </summary>
        [Serializable()]
        public class ADProperty
        {
            public string Name;
            public string Value;

            public ADProperty()
            {
                Name = "";
                Value = "";
            }

            public ADProperty(string vName, string vValue)
            {
                Name = vName;
                Value = vValue;
            }
        }

        /// <summary>
        /// Typed list of ADProperty built on CollectionBase; the order of insertion is kept and
        /// duplicates are allowed.
        /// </summary>
        [Serializable()]
        public class ADPropertyCollection : System.Collections.CollectionBase
        {
            public ADPropertyCollection()
            {
                List.Clear();
            }

            public ADProperty this[int Index]
            {
                get
                {
                    return (ADProperty)List[Index];
                }
            }

            public int Add(ADProperty Group)
            {
                return List.Add(Group);
            }

            public int Add(string Name, string Value)
            {
                return List.Add(new ADProperty(Name, Value));
            }

            /// <summary>
            /// Rejects an index outside 0..Count-1 with a plain Exception before removal, so
            /// callers see this message instead of the base class's ArgumentOutOfRangeException.
            /// </summary>
            public void Remove(int Index)
            {
                // Check to see if there is an item at the supplied index.
                if (Index > Count - 1 | Index < 0)
                {
                    throw new Exception("Index not valid!");
                }
                List.RemoveAt(Index);
            }
        }

        /// <summary>
        /// A group copied from the directory. UserIDs and Props stay null unless GetGroup finds the
        /// group and fills them.
        /// </summary>
        [Serializable()]
        public class ADGroup
        {
            public string Name;
            public string Domain;
            public ADGroup Child;
            public ADUserIDCollection UserIDs;
            public ADPropertyCollection Props;

            private void InitPrivateVars()
            {
                Name = "";
                Domain = "";
                Child = null;
                UserIDs = null;
                Props = null;
            }

            public ADGroup()
            {
                InitPrivateVars();
            }

            /// <summary>
            /// With no domain given, "corp/Admins" or " corp\Admins " becomes Domain "corp" and
            /// Name "Admins". A name that starts with a backslash, or has none, keeps the whole
            /// string as Name and an empty Domain. Only the first two parts are used, so "a\b\c"
            /// gives Domain "a" and Name "b". When a domain is passed, the name is stored untrimmed
            /// and unsplit.
            /// </summary>
            public ADGroup(string GroupName, string vDomain = "")
            {
                InitPrivateVars();
                if (Operators.CompareString(vDomain, "", false) == 0)
                {
                    GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary);
                    // IndexOf returns 0 for a leading backslash, and the check for greater than 0
                    // then leaves the name unsplit.
                    if (GroupName.IndexOf("\\") > 0)
                    {
                        string[] Parts = Strings.Split(GroupName, "\\", -1, CompareMethod.Binary);
                        vDomain = Parts[0];
                        GroupName = Parts[1];
                    }
                }
                Domain = vDomain;
                Name = GroupName;
            }
        }

        /// <summary>
        /// Typed list of ADGroup. The ADGroup overload of Add filters out empty names and
        /// duplicates, but the string overload does not.
        /// </summary>
        [Serializable()]
        public class ADGroupCollection : System.Collections.CollectionBase
        {
            public ADGroupCollection()
            {
                List.Clear();
            }

            public ADGroup this[int Index]
            {
                get
                {
                    return (ADGroup)List[Index];
                }
            }

            /// <summary>
            /// Returns the new index, or -1 when the group has an empty name or when an existing
            /// entry already has the same Name and Domain, compared case-sensitively. A blank
            /// ADGroup returned by GetGroup for a group it could not find is therefore dropped
            /// here.
            /// </summary>
            public int Add(ADGroup Group)
            {
                if (Operators.CompareString(Group.Name, "", false) != 0)
                {
                    bool OKToAdd = false;
                    int FirstIndex = 0;
                    int LastIndex = List.Count - 1;
                    int i = FirstIndex;
                    for (; i <= LastIndex; i += 1)
                    {
                        // Despite the variable name, a true value here means a duplicate was
                        // found; the loop stops at the first match and the group is not added.
                        OKToAdd = Operators.CompareString(((ADGroup)List[i]).Name, Group.Name, false) == 0 & Operators.CompareString(((ADGroup)List[i]).Domain, Group.Domain, false) == 0;
                        if (OKToAdd)
                            break;
                    }
                    if (OKToAdd == false)
                    {
                        return List.Add(Group);
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }

            /// <summary>
            /// Parses "domain\name" through the ADGroup constructor and appends it without the
            /// empty and duplicate checks of the other overload.
            /// </summary>
            public int Add(string GroupName)
            {
                return List.Add(new ADGroup(GroupName));
            }

            public void Remove(int Index)
            {
                // Check to see if there is a group at the supplied index.
                if (Index > Count - 1 | Index < 0)
                {
                    throw new Exception("Index not valid!");
                }
                List.RemoveAt(Index);
            }
        }

        /// <summary>
        /// Name fields of a user; the parameterless constructor sets all three to empty strings, so
        /// callers get "" rather than null for attributes that are absent.
        /// </summary>
        [Serializable()]
        public class UserNames
        {
            public string FirstName;
            public string LastName;
            public string DisplayName;

            public UserNames()
            {
                FirstName = "";
                LastName = "";
                DisplayName = "";
            }

            public UserNames(string FName, string LName = "", string DName = "")
            {
                FirstName = FName;
                LastName = LName;
                DisplayName = DName;
            }
        }

        /// <summary>
        /// A user copied from the directory. Groups and Props stay null unless the entry has at
        /// least one memberOf value.
        /// </summary>
        [Serializable()]
        public class ADUser
        {
            public UserNames Names;
            public string Domain;
            public string WinNTName;
            public string Email;
            public string Dept;
            public string EmployeeID;
            public string Title;
            public ADGroupCollection Groups;
            public ADPropertyCollection Props;
            public ADUser Child;

            private void InitPrivateVars()
            {
                Names = new UserNames();
                Domain = "";
                WinNTName = "";
                Email = "";
                Dept = "";
                EmployeeID = "";
                Title = "";
                Groups = null;
                Child = null;
                Props = null;
            }

            public ADUser()
            {
                InitPrivateVars();
            }

            /// <summary>
            /// The optional vDomain argument is never stored, so Domain stays "" after this
            /// constructor.
            /// </summary>
            public ADUser(string vFirstName, string vLastName = "", string vDisplayName = "", string vDomain = "", string vWinNTName = "", string vEmail = "", string vDept = "", string vEmployeeID = "", string vTitle = "")
            {
                InitPrivateVars();
                Names.FirstName = vFirstName;
                Names.LastName = vLastName;
                Names.DisplayName = vDisplayName;
                WinNTName = vWinNTName;
                Email = vEmail;
                Dept = vDept;
                EmployeeID = vEmployeeID;
                Title = vTitle;
            }
        }

        /// <summary>
        /// Typed list of ADUser; Add accepts anything, including blank users returned for IDs that
        /// were not found.
        /// </summary>
        [Serializable()]
        public class ADUserCollection : System.Collections.CollectionBase
        {
            public ADUserCollection()
            {
                List.Clear();
            }

            public ADUser this[int Index]
            {
                get
                {
                    return (ADUser)List[Index];
                }
            }

            public int Add(ADUser Value)
            {
                return List.Add(Value);
            }

            public void Remove(int Index)
            {
                // Check to see if there is a user at the supplied index.
                if (Index > Count - 1 | Index < 0)
                {
                    throw new Exception("Index not valid!");
                }
                List.RemoveAt(Index);
            }
        }

        /// <summary>
        /// Untyped list that the lookups fill with "domain\name" strings; the type gives it a
        /// distinct name and serializability only.
        /// </summary>
        [Serializable()]
        public class ADUserIDCollection : System.Collections.ArrayList
        {
        }

        /// <summary>
        /// List of domain names; the indexer returns each item's ToString value.
        /// </summary>
        [Serializable()]
        public class ADDomainCollection : System.Collections.CollectionBase
        {
            public ADDomainCollection()
            {
                Clear();
            }

            public string this[int Index]
            {
                get
                {
                    return List[Index].ToString();
                }
            }

            public int Add(string Domain)
            {
                return List.Add(Domain);
            }

            public void Remove(int Index)
            {
                // Check to see if there is a domain at the supplied index.
                if (Index > Count - 1 | Index < 0)
                {
                    throw new Exception("Index not valid!");
                }
                List.RemoveAt(Index);
            }
        }

        // Public Functions

        public static ADGroupCollection GetUserGroups(string UserID, bool NamesOnly = true)
        {
            // Strip /
            UserID = Strings.Replace(UserID.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            // InStr returns 0 when no backslash is present, so "jsmith" becomes
            // "<DefaultDomain>\jsmith".
            if (Strings.InStr(UserID, "\\", CompareMethod.Binary) == 0)
            {
                UserID = DefaultDomain + "\\" + UserID;
            }
            // Arr[0] is the domain and Arr[1] is the account; any further parts after another
            // backslash are ignored.
            string[] Arr = Strings.Split(UserID, "\\", -1, CompareMethod.Binary);
            ADGroupCollection GroupsList = new ADGroupCollection();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = null;
            try {
                string Path = "LDAP://" + Arr[0].ToLower();
                // The domain part is lowercased for both the LDAP path and the credential keys.
                Entry = new DirectoryEntry(Path, DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(samAccountName=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))";
                // Matches on samAccountName, so normally one entry is found; if several are found,
                // the groups of all of them are merged into one list.
                SearchResultCollection Results = Searcher.FindAll();

                foreach (SearchResult r in Results) {
                    DirectoryEntry Result = r.GetDirectoryEntry();
                    // Find primary group
                    foreach (object o in Result.Properties["primaryGroupID"]) {
                        object GroupRID = o;
                        byte[] Sid = (byte[])Result.Properties["ObjectSID"].Value;
                        string DomainSid = Utils.SIDConverter.ConvertByteToStringSid(Sid);
                        // remove RID from SID
                        DomainSid = DomainSid.Substring(0, DomainSid.LastIndexOf("-"));
                        string GroupSid = DomainSid + "-" + GroupRID.ToString(); // Here's the actual SID
                        DirectorySearcher Searcher2 = new DirectorySearcher(Entry);
                        Searcher2.SearchScope = SearchScope.Subtree;
                        // The SID string is used in the filter without escaping; it holds only
                        // digits, letters and hyphens.
                        Searcher2.Filter = "(objectsid=" + GroupSid + ")";
                        SearchResultCollection Results2 = Searcher2.FindAll();
                        foreach (SearchResult r2 in Results2)
                        {
                            // DirectoryEntry.Name gives the relative name, such as "CN=Domain
                            // Users"; the text before the first comma, with "CN=" removed, becomes
                            // "Domain Users".
                            string g = Strings.Replace(Strings.Split(r2.GetDirectoryEntry().Name, ",", -1, CompareMethod.Binary)[0], "CN=", "", 1, -1, CompareMethod.Binary);
                            if (Operators.CompareString(g.Trim(), "", false) != 0)
                            {
                                // When NamesOnly is true, each group is fetched in full through
                                // GetGroup, which makes one more directory query per group. When
                                // it is false, only a bare ADGroup with a name and a domain is
                                // added.
                                if (NamesOnly)
                                {
                                    GroupsList.Add(GetGroup(Arr[0].ToLower() + "\\" + g));
                                }
                                else
                                {
                                    GroupsList.Add(new ADGroup(g, Arr[0].ToLower()));
                                }
                            }
                        }
                    }
                    // Find other groups
                    foreach (object o in Result.Properties["memberOf"]) {
                        object GroupDN = o;
                        // The group name is taken from the first component of the DN:
                        // "CN=Sales,OU=Groups,DC=corp,DC=local" gives "Sales".
                        string g = Strings.Replace(Strings.Split(GroupDN.ToString(), ",", -1, CompareMethod.Binary)[0], "CN=", "", 1, -1, CompareMethod.Binary);
                        string[] a = Strings.Split(GroupDN.ToString(), ",", -1, CompareMethod.Binary);
                        string Domain = "";
                        // The first component that starts with DC names the domain: in the example
                        // above it is "corp". This domain is then used as a credential key when
                        // GetGroup is called.
                        foreach (string aa in a) {
                            if (aa.ToUpper().StartsWith("DC"))
                            {
                                Domain = aa.Replace("DC=", "");
                                break;
                            }
                        }
                        // A DN without a DC component falls back to the domain that was searched.
                        if (Domain.Length <= 0)
                        {
                            Domain = Arr[0].ToLower();
                        }
                        if (Operators.CompareString(g.Trim(), "", false) != 0)
                        {
                            if (NamesOnly)
                            {
                                GroupsList.Add(GetGroup(Domain + "\\" + g));
                            }
                            else
                            {
                                GroupsList.Add(new ADGroup(g, Domain));
                            }
                        }
                    }
                }

                return GroupsList;
            }
            catch (Exception ex) {
                // Rethrows to the caller; the finally block still releases the searcher and the
                // entry first.
                throw ex;
            }
            finally {
                // Cleanup has its own try block because Searcher or Entry is still null if
                // building them failed; the NullReferenceException that follows is swallowed, so
                // it cannot replace the exception already on its way out.
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }
        /// <summary>
        /// Returns the group that matches by Name, with its member IDs and every attribute. A group
        /// that is not found gives a blank ADGroup with empty Name and Domain and null collections.
        /// </summary>
        public static ADGroup GetGroup(string GroupName)
        {
            // Strip /
            GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(GroupName, "\\", CompareMethod.Binary) == 0)
            {
                GroupName = DefaultDomain + "\\" + GroupName;
            }
            string[] Arr = Strings.Split(GroupName, "\\", -1, CompareMethod.Binary);
            ADGroup GroupDetails = new ADGroup();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                // The path keeps the domain's original case, while the credential keys are
                // lowercased.
                Entry = new DirectoryEntry("LDAP://" + Arr[0], DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=group))";

                SearchResultCollection Results = Searcher.FindAll();
                // Only the first match is used when several groups share the name.
                if (Results.Count > 0) {
                    SearchResult result = Results[0];
                    DirectoryEntry r = result.GetDirectoryEntry();

                    if (r.Properties["cn"].Count > 0) {
                        GroupDetails.Domain = Arr[0];
                        GroupDetails.Name = Strings.Replace(Conversions.ToString(r.Properties["cn"].Value), "cn=", "", 1, -1, CompareMethod.Binary);
                        GroupDetails.UserIDs = new ADUserIDCollection();
                        // Each member DN becomes "domain\CN", for example "CN=John
                        // Smith,OU=Users,..." gives "corp\John Smith". This is the common name,
                        // not the login name.
                        foreach (object o in r.Properties["member"]) {
                            object UserDN = o;
                            GroupDetails.UserIDs.Add(Arr[0] + "\\" + Strings.Replace(Strings.Split(UserDN.ToString(), ",", -1, CompareMethod.Binary)[0], "CN=", "", 1, -1, CompareMethod.Binary));
                        }
                        GroupDetails.Props = new ADPropertyCollection();
                        // Every attribute is copied; a multi-valued attribute adds one ADProperty
                        // per value, all with the same name.
                        foreach (string p in r.Properties.PropertyNames) {
                            foreach (object oj in r.Properties[p]) {
                                GroupDetails.Props.Add(p, oj.ToString());
                            }
                        }
                    }
                }

                return GroupDetails;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// Returns empty strings when the user is not found. If several entries match, each one
        /// overwrites the fields set by the one before, so the last match wins.
        /// </summary>
        public static UserNames GetUserNames(string UserID)
        {
            // Get the first name, family name and display name of the user
            // Strip /
            UserID = Strings.Replace(UserID.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(UserID, "\\", CompareMethod.Binary) == 0)
            {
                UserID = DefaultDomain + "\\" + UserID;
            }
            string[] Arr = Strings.Split(UserID, "\\", -1, CompareMethod.Binary);
            UserNames UserDetails = new UserNames();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                Entry = new DirectoryEntry("LDAP://" + Arr[0].ToLower(), DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());

                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(samAccountName=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))";
                SearchResultCollection Results = Searcher.FindAll();
                foreach (SearchResult result in Results) {
                    DirectoryEntry r = result.GetDirectoryEntry();
                    if (r.Properties["givenName"].Count > 0) {
                        UserDetails.FirstName = Strings.Replace(Conversions.ToString(r.Properties["givenName"].Value), "givenName=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["sn"].Count > 0) {
                        UserDetails.LastName = Strings.Replace(Conversions.ToString(r.Properties["sn"].Value), "sn=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["DisplayName"].Count > 0) {
                        UserDetails.DisplayName = Strings.Replace(Conversions.ToString(r.Properties["DisplayName"].Value), "DisplayName=", "", 1, -1, CompareMethod.Binary);
                    }
                }

                return UserDetails;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// Builds a full ADUser for every member of every group matching the name, with one GetUser
        /// query per member.
        /// </summary>
        public static ADUserCollection GetGroupUsers(string GroupName)
        {
            // Strip /
            GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(GroupName, "\\", CompareMethod.Binary) == 0)
            {
                GroupName = DefaultDomain + "\\" + GroupName;
            }
            string[] Arr = Strings.Split(GroupName, "\\", -1, CompareMethod.Binary);
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            ADUserCollection UsersList = new ADUserCollection();
            try {
                Entry = new DirectoryEntry("LDAP://" + Arr[0], DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=group))";
                SearchResultCollection Results = Searcher.FindAll();
                foreach (SearchResult result in Results) {
                    DirectoryEntry r = result.GetDirectoryEntry();
                    foreach (object o in r.Properties["member"]) {
                        object UserDN = o;
                        // The member's CN, taken as the text after "=" in the first DN component,
                        // is passed to GetUser. For the domain key compared here, the search uses
                        // Name, which matches the CN. For all other domains the CN is treated as a
                        // samAccountName. A member that cannot be resolved still adds a blank
                        // ADUser, and a CN matching two users throws out of GetUser.
                        UsersList.Add(GetUser(Arr[0] + "\\" + Strings.Split(Strings.Split(UserDN.ToString(), ",", -1, CompareMethod.Binary)[0], "=", -1, CompareMethod.Binary)[1], Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(Arr[0].ToLower(), "pds", false) == 0, true, false))));
                    }
                }

                return UsersList;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// Lists the members of every group with the given name as "domain\CN" strings, without
        /// further queries. A member is repeated if it belongs to more than one matching group.
        /// </summary>
        public static ADUserIDCollection GetGroupUserIDs(string GroupName)
        {
            // Strip /
            GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(GroupName, "\\", CompareMethod.Binary) == 0)
            {
                GroupName = DefaultDomain + "\\" + GroupName;
            }
            string[] Arr = Strings.Split(GroupName, "\\", -1, CompareMethod.Binary);
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            ADUserIDCollection UserIDs = new ADUserIDCollection();
            try {
                Entry = new DirectoryEntry("LDAP://" + Arr[0], DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=group))";
                SearchResultCollection Results = Searcher.FindAll();
                foreach (SearchResult result in Results) {
                    DirectoryEntry r = result.GetDirectoryEntry();
                    foreach (object o in r.Properties["member"]) {
                        object UserDN = o;
                        // The domain prefix is the group's domain part as the caller wrote it, so
                        // it keeps its original case.
                        UserIDs.Add(Arr[0] + "\\" + Strings.Split(Strings.Split(UserDN.ToString(), ",", -1, CompareMethod.Binary)[0], "=", -1, CompareMethod.Binary)[1]);
                    }
                }

                return UserIDs;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// Finds one user by login name, or by relative Name when UseNameInsteadOfLogin is true. A
        /// user that is not found gives a blank ADUser with an empty Domain.
        /// </summary>
        public static ADUser GetUser(string UserID, bool UseNameInsteadOfLogin = false)
        {
            // Strip /
            UserID = Strings.Replace(UserID.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(UserID, "\\", CompareMethod.Binary) == 0)
            {
                UserID = DefaultDomain + "\\" + UserID;
            }
            string[] Arr = Strings.Split(UserID, "\\", -1, CompareMethod.Binary);
            ADUser UserDetails = new ADUser();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                Entry = new DirectoryEntry("LDAP://" + Arr[0], DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                if (UseNameInsteadOfLogin)
                {
                    Searcher.Filter = "(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))";
                }
                else
                {
                    Searcher.Filter = "(&(samAccountName=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))";
                }
                SearchResultCollection Results = Searcher.FindAll();
                // An ambiguous ID is an error, not a choice of the first match; this can only
                // happen in practice when matching by Name.
                if (Results.Count > 1)
                {
                    throw new Exception("More than one user found");
                }
                if (Results.Count > 0) {
                    SearchResult result = Results[0];
                    DirectoryEntry r = result.GetDirectoryEntry();
                    // Domain keeps the case in which the caller typed it, for example "CORP" stays
                    // "CORP".
                    UserDetails.Domain = Arr[0];
                    if (r.Properties["cn"].Count > 0) {
                        UserDetails.WinNTName = Strings.Replace(Conversions.ToString(r.Properties["cn"].Value), "cn=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["givenName"].Count > 0) {
                        UserDetails.Names.FirstName = Strings.Replace(Conversions.ToString(r.Properties["givenName"].Value), "givenName=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["sn"].Count > 0) {
                        UserDetails.Names.LastName = Strings.Replace(Conversions.ToString(r.Properties["sn"].Value), "sn=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["displayName"].Count > 0) {
                        UserDetails.Names.DisplayName = Strings.Replace(Conversions.ToString(r.Properties["displayName"].Value), "displayName=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["mail"].Count > 0) {
                        UserDetails.Email = Strings.Replace(Conversions.ToString(r.Properties["mail"].Value), "mail=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["department"].Count > 0) {
                        UserDetails.Dept = Strings.Replace(Conversions.ToString(r.Properties["department"].Value), "department=", "", 1, -1, CompareMethod.Binary);
                    }
                    else if (r.Properties["description"].Count > 0) {
                        UserDetails.Dept = Strings.Replace(Conversions.ToString(r.Properties["description"].Value), "description=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["Title"].Count > 0) {
                        UserDetails.Title = Strings.Replace(Conversions.ToString(r.Properties["title"].Value), "title=", "", 1, -1, CompareMethod.Binary);
                    }
                    // Groups and Props are filled only inside this branch, so a user with no
                    // memberOf values keeps both as null, even though its other attributes exist.
                    if (r.Properties["memberOf"].Count > 0) {
                        UserDetails.Groups = new ADGroupCollection();
                        foreach (object o in r.Properties["memberOf"]) {
                            object GroupDN = o;
                            // Each group becomes "domain\CN" and is parsed by the string overload
                            // of ADGroupCollection.Add, which skips the duplicate check. The
                            // domain is the user's domain, even for groups in other domains.
                            UserDetails.Groups.Add(Arr[0] + "\\" + Strings.Replace(Strings.Split(GroupDN.ToString(), ",", -1, CompareMethod.Binary)[0], "CN=", "", 1, -1, CompareMethod.Binary));
                        }
                        UserDetails.Props = new ADPropertyCollection();
                        foreach (string p in r.Properties.PropertyNames) {
                            foreach (object oj in r.Properties[p]) {
                                UserDetails.Props.Add(p, oj.ToString());
                            }
                        }
                    }
                }
                return UserDetails;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }
        /// <summary>
        /// Lists the users of a domain, or of the default domain when an empty string is passed,
        /// copying attributes as GetUser does. No per-user queries are made.
        /// </summary>
        public static ADUserCollection GetUsers(string Domain)
        {
            if (Operators.CompareString(Domain, "", false) == 0)
            {
                Domain = DefaultDomain;
            }

            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            ADUserCollection UsersList = new ADUserCollection();
            try {
                Entry = new DirectoryEntry("LDAP://" + Domain, DomainUsr[Domain.ToLower()].ToString(), DomainPwd[Domain.ToLower()].ToString());

                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                // The OR also matches any object whose name is Users. Such an entry is added as an
                // ADUser filled only with the attributes it has.
                Searcher.Filter = "(|(Name=Users)(objectClass=user))";
                SearchResultCollection Results = Searcher.FindAll();

                foreach (SearchResult result in Results) {
                    ADUser UserDetails = new ADUser();
                    DirectoryEntry r = result.GetDirectoryEntry();
                    UserDetails.Domain = Domain;
                    if (r.Properties["cn"].Count > 0) {
                        UserDetails.WinNTName = Strings.Replace(Conversions.ToString(r.Properties["cn"].Value), "cn=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["givenName"].Count > 0) {
                        UserDetails.Names.FirstName = Strings.Replace(Conversions.ToString(r.Properties["givenName"].Value), "givenName=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["sn"].Count > 0) {
                        UserDetails.Names.LastName = Strings.Replace(Conversions.ToString(r.Properties["sn"].Value), "sn=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["displayName"].Count > 0) {
                        UserDetails.Names.DisplayName = Strings.Replace(Conversions.ToString(r.Properties["displayName"].Value), "displayName=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["mail"].Count > 0) {
                        UserDetails.Email = Strings.Replace(Conversions.ToString(r.Properties["mail"].Value), "mail=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["department"].Count > 0) {
                        UserDetails.Dept = Strings.Replace(Conversions.ToString(r.Properties["department"].Value), "department=", "", 1, -1, CompareMethod.Binary);
                    }
                    else if (r.Properties["description"].Count > 0) {
                        UserDetails.Dept = Strings.Replace(Conversions.ToString(r.Properties["description"].Value), "description=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["Title"].Count > 0) {
                        UserDetails.Title = Strings.Replace(Conversions.ToString(r.Properties["title"].Value), "title=", "", 1, -1, CompareMethod.Binary);
                    }
                    if (r.Properties["memberOf"].Count > 0) {
                        UserDetails.Groups = new ADGroupCollection();
                        foreach (object o in r.Properties["memberOf"]) {
                            object GroupDN = o;
                            // Unlike in GetUser, the group name carries no domain prefix here, so
                            // each ADGroup gets an empty Domain.
                            UserDetails.Groups.Add(Strings.Replace(Strings.Split(GroupDN.ToString(), ",", -1, CompareMethod.Binary)[0], "CN=", "", 1, -1, CompareMethod.Binary));
                        }
                        UserDetails.Props = new ADPropertyCollection();
                        foreach (string p in r.Properties.PropertyNames) {
                            foreach (object oj in r.Properties[p]) {
                               UserDetails.Props.Add(p, oj.ToString());
                            }
                        }
                    }

                    UsersList.Add(UserDetails);
                }

                // The result collection is disposed only when the call succeeds; the searcher and
                // entry are released in the finally block on both paths.
                Results.Dispose();
                return UsersList;
            }
            catch (Exception ex2) {
                Exception ex = ex2;
                // The error is wrapped in a new Exception whose message is the full text of the
                // original, including its stack trace. As a result, callers see only the Exception
                // type, unlike the other lookups, which rethrow.
                throw new Exception(ex.ToString());
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex3) {
                }
            }
        }

        /// <summary>
        /// Compares the IDs in lowercase. Because GetGroupUserIDs gives "domain\CN", a user matches
        /// only when the given account name equals its common name and the domain parts are spelled
        /// the same. For example, "corp/JSmith" matches the member "CORP\jsmith".
        /// </summary>
        public static bool IsUserInGroup(string UserName, string GroupName)
        {
            // Strip /
            UserName = Strings.Replace(UserName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(UserName, "\\", CompareMethod.Binary) == 0)
            {
                UserName = DefaultDomain + "\\" + UserName;
            }
            GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(GroupName, "\\", CompareMethod.Binary) == 0)
            {
                GroupName = DefaultDomain + "\\" + GroupName;
            }
            try {
                foreach (object o in ActiveDir.GetGroupUserIDs(GroupName)) {
                    string GroupUserName = Conversions.ToString(o);
                    if (Operators.CompareString(GroupUserName.ToLower(), UserName.ToLower(), false) == 0)
                        return true;
                }
                return false;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the default domain in upper case, followed by the name of each trustedDomain
        /// object it can see. When the search finds nothing, the list is empty and does not even
        /// hold the default domain.
        /// </summary>
        public static ADDomainCollection GetDomains()
        {
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            ADDomainCollection DomainsList = new ADDomainCollection();
            try {
                // The path is a fixed literal, while the credentials come from the DefaultDomain
                // key, so both must name the same domain.
                Entry = new DirectoryEntry("LDAP://qualarobank", DomainUsr[DefaultDomain.ToLower()].ToString(), DomainPwd[DefaultDomain.ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                // The System container is matched as well, and its name is left out of the list by
                // the check below.
                Searcher.Filter = "(|(name=System)(objectClass=trustedDomain))";
                SearchResultCollection Results = Searcher.FindAll();
                if (Results.Count > 0) {
                    DomainsList.Add(DefaultDomain.ToUpper());
                    foreach (SearchResult result in Results) {
                        foreach (object o in result.Properties["name"]) {
                            object aName = o;
                            string DomainName = aName.ToString().ToUpper();
                            if (Operators.CompareString(DomainName, "SYSTEM", false) != 0)
                            {
                                DomainsList.Add(DomainName);
                            }
                        }
                    }
                }

                return DomainsList;
            }
            catch (Exception ex4) {
                throw ex4;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex5) {
                }
            }
        }

        /// <summary>
        /// Tries to bind with the caller's own credentials instead of a configured service account,
        /// so any domain name is accepted here. FindOne forces the bind. Bad credentials surface as
        /// an exception from FindOne, while a successful bind with no child entries at one level
        /// returns false.
        /// </summary>
        public static bool AuthenticateUser(string UserName, string Password)
        {
            // Strip /
            UserName = Strings.Replace(UserName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(UserName, "\\", CompareMethod.Binary) == 0)
            {
                UserName = DefaultDomain + "\\" + UserName;
            }
            string path = UserName;
            string[] adPath;
            char[] charSeparators = new char[1];
            charSeparators[0] = Convert.ToChar("\\");
            // Only the first two parts are used, as in the other lookups: "corp\jsmith" gives
            // "corp" and "jsmith".
            adPath = path.Split(charSeparators);
            bool flag = false;
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + adPath[0], adPath[0] + "\\" + adPath[1], Password);
            DirectorySearcher Searcher = new DirectorySearcher(entry);
            Searcher.SearchScope = SearchScope.OneLevel;
            SearchResult Res;
            Res = Searcher.FindOne();
            bool Searched = !object.ReferenceEquals(Res, null);
            if (Searched) {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// True when at least one user object has this samAccountName; the result is the same as a
        /// GetUser call succeeding, without copying attributes.
        /// </summary>
        public static bool UserExists(string UserID)
        {
            // Strip /
            UserID = Strings.Replace(UserID.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(UserID, "\\", CompareMethod.Binary) == 0)
            {
                UserID = DefaultDomain + "\\" + UserID;
            }
            string[] Arr = Strings.Split(UserID, "\\", -1, CompareMethod.Binary);
            ADGroupCollection GroupsList = new ADGroupCollection();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                string Path = "LDAP://" + Arr[0].ToLower();
                Entry = new DirectoryEntry(Path, DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(samAccountName=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))";
                SearchResultCollection Results = Searcher.FindAll();
                return Results.Count > 0;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// True when at least one group object has this relative Name.
        /// </summary>
        public static bool GroupExists(string GroupName)
        {
            // Strip /
            GroupName = Strings.Replace(GroupName.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(GroupName, "\\", CompareMethod.Binary) == 0)
            {
                GroupName = DefaultDomain + "\\" + GroupName;
            }
            string[] Arr = Strings.Split(GroupName, "\\", -1, CompareMethod.Binary);
            ADGroupCollection GroupsList = new ADGroupCollection();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                string Path = "LDAP://" + Arr[0].ToLower();
                Entry = new DirectoryEntry(Path, DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=group))";
                SearchResultCollection Results = Searcher.FindAll();
                return Results.Count > 0;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// One query with an OR filter: a user is matched by samAccountName and a group by Name,
        /// with the same escaped value used in both places.
        /// </summary>
        public static bool UserOrGroupExists(string Item)
        {
            // Strip /
            Item = Strings.Replace(Item.Trim(), "/", "\\", 1, -1, CompareMethod.Binary).Trim();
            if (Strings.InStr(Item, "\\", CompareMethod.Binary) == 0)
            {
                Item = DefaultDomain + "\\" + Item;
            }
            string[] Arr = Strings.Split(Item, "\\", -1, CompareMethod.Binary);
            ADGroupCollection GroupsList = new ADGroupCollection();
            DirectoryEntry Entry = null;
            DirectorySearcher Searcher = new DirectorySearcher(Entry);
            try {
                string Path = "LDAP://" + Arr[0].ToLower();
                Entry = new DirectoryEntry(Path, DomainUsr[Arr[0].ToLower()].ToString(), DomainPwd[Arr[0].ToLower()].ToString());
                Searcher = new DirectorySearcher(Entry);
                Searcher.SearchScope = SearchScope.Subtree;
                Searcher.Filter = "(|(&(samAccountName=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=user))(&(Name=" + EscapeLdapFilter(Arr[1]) + ")(objectClass=group)))";
                SearchResultCollection Results = Searcher.FindAll();
                return Results.Count > 0;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                try {
                    Searcher.Dispose();
                    Entry.Close();
                }
                catch (Exception ex1) {
                }
            }
        }

        /// <summary>
        /// Alias of UserExists, with the same default domain rule.
        /// </summary>
        public static bool IsUser(string PotentialUserID)
        {
            return UserExists(PotentialUserID);
        }

        /// <summary>
        /// Alias of GroupExists.
        /// </summary>
        public static bool IsGroup(string PotentialGroupName)
        {
            return GroupExists(PotentialGroupName);
        }

        /// <summary>
        /// Ignores sDomainName and searches the current domain with the process's own credentials
        /// through AccountManagement, for a fixed identity literal. The SamAccountName values are
        /// concatenated with no separator, so "A" and "B" give "AB". Both return paths return the
        /// same string.
        /// </summary>
        public string _ListGroups(string sDomainName)
        {
            string h = "";
            System.DirectoryServices.AccountManagement.UserPrincipal oUserPrincipal = null;
            oUserPrincipal = System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Domain), "sampleuser");
            foreach (System.DirectoryServices.AccountManagement.Principal p in oUserPrincipal.GetGroups()) {
                h = h + (p.SamAccountName);
            }
            if (Operators.CompareString(h, "", false) != 0)
            {
                return h;
            }
            return h;
        }

        /// <summary>
        /// An empty sDomainName passes the group name alone, so GetGroupUserIDs applies its default
        /// domain. The member IDs are joined with no separator between them.
        /// </summary>
        public static string _ListUsers(string sDomainName, string sGroupName)
        {
            string h = "";
            foreach (object o in ActiveDir.GetGroupUserIDs(Operators.CompareString(sDomainName, "", false) == 0 ? sGroupName : sDomainName + "\\" + sGroupName)) {
                h = h + Conversions.ToString(o);
            }
            return h;
        }

        /// <summary>
        /// ("", "jsmith") becomes GetUser("jsmith"), which resolves to the default domain; ("corp",
        /// "jsmith") becomes GetUser("corp\jsmith").
        /// </summary>
        public static ADUser _GetUser(string sDomainName, string sUserName)
        {
            return ActiveDir.GetUser(Operators.CompareString(sDomainName, "", false) == 0 ? sUserName : sDomainName + "\\" + sUserName);
        }

        /// <summary>
        /// Joins the domain and the user in the same way as _GetUser, then runs the samAccountName
        /// check of UserExists.
        /// </summary>
        public static bool _UserExists(string sDomainName, string sUser)
        {
            return ActiveDir.UserExists(Operators.CompareString(sDomainName, "", false) == 0 ? sUser : sDomainName + "\\" + sUser);
        }
    }
}
