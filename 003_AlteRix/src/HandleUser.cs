using System;
using ActiveD;

namespace AlteRix
{
    /// <summary>
    /// Reports the outcome of a logon or password change through the Action flags. Only the
    /// constructor clears them, so a reused instance keeps flags from earlier calls.
    /// </summary>
    public class HandleUser
    {
        private string _CurrentUserPwd;    // the pwd which need to be encrypted and checked against the pwd already stored
        private bool _ActionPass;          // the action, if true -> user has access to the next screens
        private bool _ActionFalse;         // if true -> either the username or the password are invalid
        private bool _ActionForceToChange; // if true -> user connecting for the first time, must change his pwd
        private bool _ActionReset;         // if true -> user's password has been reset to opassword, must change it
        private bool _ActionStore;         // if true -> user has issued a 'change the password' action.
        private bool _ActionDeny;          // if true -> the user is the first one with no DB access.
        private bool _ActionDisabled;      // this user has NO in his table.

        private string _FirstTimePwd = "ourpass";

        public string FirstTimePwd
        {
            get { return _FirstTimePwd; }
            set { _FirstTimePwd = value; }
        }

        public string CurrentUserPwd
        {
            get { return _CurrentUserPwd; }
            set { _CurrentUserPwd = value; }
        }

        public bool ActionPass
        {
            get { return _ActionPass; }
            set { _ActionPass = value; }
        }

        public bool ActionFalse
        {
            get { return _ActionFalse; }
            set { _ActionFalse = value; }
        }

        public bool ActionForceToChange
        {
            get { return _ActionForceToChange; }
            set { _ActionForceToChange = value; }
        }

        public bool ActionReset
        {
            get { return _ActionReset; }
            set { _ActionReset = value; }
        }

        public bool ActionStore
        {
            get { return _ActionStore; }
            set { _ActionStore = value; }
        }

        public bool ActionDeny
        {
            get { return _ActionDeny; }
            set { _ActionDeny = value; }
        }

        public bool ActionDisabled
        {
            get { return _ActionDisabled; }
            set { _ActionDisabled = value; }
        }

        public HandleUser(string givenPwd)
        {
            CurrentUserPwd = givenPwd;
            ActionPass = false;
            ActionForceToChange = false;
            ActionFalse = false;
            ActionReset = false;
            ActionStore = false;
            ActionDeny = false;
            ActionDisabled = false;
        }

        public void CheckUserPwd()
        {
            try
            {
                ManageUser manageUser = new ManageUser();
                ManageParameter manageParam = new ManageParameter(manageUser.getDB());

                //      [a] If we don't get any record back, the User does not have access to the given Facility Code.
                //      [b] We get a valid User record to go ahead with the rest of the logon process.
                USER user = manageUser.getUser();
                // No record means no access to this facility code. NEWUSERACCESS then decides
                // between first-time entry and outright denial.
                if (user == null)
                {
                    // [a1] read the parameter NEWUSERACCESS
                    PARAMETER param = manageParam.getParameter();
                    // A missing parameter record throws here and comes back to the caller as a
                    // "System Error::" ArgumentException.
                    if (param.NEWUSERACCESS == 1)
                    {
                        // [a11] Waive the User, but force him to change his password
                        if (CurrentUserPwd == FirstTimePwd)
                        {
                            // A user without a record gets in only with the first-time password,
                            // and must then choose a new one.
                            ActionForceToChange = true;
                        }
                        else
                        {
                            ActionFalse = true;
                        }
                    }
                    else
                    {
                        // [a12] Deny access altogether
                        ActionDeny = true;
                    }
                }
                else if (user.ACTIVE == 1)  // Check if this userid is not disabled
                {
                    // RESET == 1 takes precedence over the stored hash: the password is checked
                    // against FirstTimePwd instead. Any other RESET value goes on to the hash
                    // check.
                    if (user.RESET == 1) // check if the user's password has been reset and if so, check his password
                    {
                        if (CurrentUserPwd == FirstTimePwd)
                        {
                            ActionReset = true;
                        }
                        else
                        {
                            ActionFalse = true;
                        }
                    }
                    else if (CheckHashKey(CurrentUserPwd, "", user.PASSWORD))	    // Check the password for correctness
                    {
                        // Set only when the given password matches the stored PASSWORD hash.
                        ActionPass = true;
                    }
                    else
                    {
                        ActionFalse = true;
                    }
                }
                else
                {
                    // Any ACTIVE value other than 1 counts as disabled, whatever the password.
                    ActionDisabled = true;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                // An OleDb message containing "valid password" is reported as denied database
                // access. Any other OleDb failure keeps its original message.
                if (e.Message.IndexOf("valid password") > 0)
                {
                    Logger.LogError(e.ToString());
                    throw new System.ArgumentException("Security Error:: Database access is denied.");
                }
                else
                {
                    Logger.LogError(e.ToString());
                    throw new System.ArgumentException("Database Connection Error:: " + e.Message);
                }
            }
            catch (System.Exception e)
            {
                // Every failure reaches the caller as an ArgumentException. The full exception is
                // only in the log.
                Logger.LogError(e);
                throw new System.ArgumentException("System Error:: " + e.Message);
            }
        }

        /// <summary>
        /// Creates the user record if none exists, otherwise replaces its hash. Either way
        /// ActionPass is set once the change is saved.
        /// </summary>
        public void StoreUserPwd(string newPwd)
        {
            // [1] Store the user who changes the password, our current user for now.
            try
            {
                ManageUser man = new ManageUser();
                USER user = man.getUser();
                //set the new password in the User

                // [1] Store the user who changes the password, our current user for now.
                if (user == null)
                {
                    // create the user object.
                    USER newUser = new USER();

                    newUser.PASSWORD = ProduceHashKey(newPwd); ;
                    newUser.WUSER = Utils.wUser;
                    newUser.ACTIVE = 1;

                    // Checked before the new record is inserted, so only the very first user
                    // created becomes ADMIN.
                    if (!man.existUsers())
                    {
                        newUser.ADMIN = 1;
                    }
                    man.InsertToDB(newUser);
                }
                else
                {
                    user.PASSWORD = ProduceHashKey(newPwd);
                }

                // Nothing is stored until this call. If it throws, ActionPass stays unset.
                man.SubmitChanges();

                // [3] Set the HandleUser action field to 'pass' to allow the user to work with the parameter screen.
                ActionPass = true;

            }
            catch (System.Exception e)
            {
                Logger.LogError(e);
                throw new ArgumentException("Error during saving User into database.[" + e.Message + "]");
            }
        }


        /// <summary>
        /// Ends a reset. With no user record, nothing changes but ActionPass is still set.
        /// </summary>
        public void ResetUserPwd(string newPwd)
        {

            try
            {
                ManageUser man = new ManageUser();
                USER user = man.getUser();
                //set the new password in the User

                if (user != null)
                {
                    user.PASSWORD = ProduceHashKey(newPwd);
                    // Clearing RESET sends the next logon through the hash check instead of the
                    // first-time password.
                    user.RESET = 0;  // get going again
                }

                man.SubmitChanges();

                ActionPass = true;
            }
            catch (Exception e)
            {
                throw new ArgumentException("Error during saving User changes into database.[" + e.Message + "]");
            }
        }

        private string ProduceHashKey(string userKey)
        {
            // An empty second argument creates a new hash. CheckHashKey passes the stored hash in
            // that place to compare against.
            HandleHashing hh = new HandleHashing(userKey, "");
            return hh.createHash();
        }

        private bool CheckHashKey(string userKey, string userID, string DBKey)
        {
            HandleHashing hh = new HandleHashing(userKey, DBKey);
            return hh.compareHash();
        }
    }
}
