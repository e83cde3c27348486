/*
 * Checks the Windows account running the process against Active Directory and the configured user
 * and group lists. AuthenticateUser checks a password for that account through ActiveDir,
 * ActiveWinUser matches it against the WinUsers setting, and ActiveUserGroup asks whether it
 * belongs to any WinGroups entry, where "*" in either list admits everyone.
 */
using System;
using ActiveD;

namespace AlteRix
{
    public class HandleWindowsUser
    {
        private string UserName = System.Environment.UserDomainName + "\\" + System.Environment.UserName;

        public bool AuthenticateUser(string Password)
        {
            try
            {
                return ActiveDir.AuthenticateUser(UserName, Password);
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                // The original exception is logged, and the caller only sees a message looked up
                // from resources.
                throw new ArgumentException(Utils.GetResourceValue("MsgUnknownWinUserPwd"));
            }
        }


        public bool ActiveWinUser()
        {
            bool isActive = false;
            try
            {
                // got to have the right user name (or it initial)to go through.
                foreach (String user in Properties.Settings.Default.WinUsers)
                {
                    // Null and empty entries are skipped, and names are compared
                    // case-insensitively by upper-casing both sides.
                    if (user != null && user != "")
                        if ((user.Equals("*")) || (UserName.ToUpper().Equals(user.ToUpper())))
                        {
                            isActive = true;
                            break;
                        }
                }
            
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("System Error:: " + e.Message);
            }
            return isActive;
        }


        public bool ActiveUserGroup()
        {
            bool isActive = false;
            try
            {
                // got to have the right user name (or it initial)to go through.
                foreach (String group in Properties.Settings.Default.WinGroups)
                {
                    if (group != null && group != "")
                    {
                        if (group.Equals("*"))
                        {
                            isActive = true;
                            break;
                        }
                        else
                        {
                            // Each non-wildcard group costs an Active Directory lookup, and the
                            // loop stops at the first match. The result is false when no entry
                            // matches or the list holds only empty entries.
                            isActive = ActiveDir.IsUserInGroup(UserName, group);
                            if (isActive)
                                break;
                        }
                    
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("System Error:: " + e.Message);
            }
            return isActive;
        }
    }
}
