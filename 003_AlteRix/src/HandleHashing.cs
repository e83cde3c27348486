using Microsoft.Practices.EnterpriseLibrary.Security.Cryptography;



namespace AlteRix
{
    /// <summary>
    /// A STANDARD CLASS TO HANDLE ALL HASH FUNCTIONALITY
    /// </summary>
    public  class HandleHashing
    {
        private string _UserKey;

        public string UserKey
        {
            get { return _UserKey; }
            set { _UserKey = value; }
        }
        private string _DBKey;

        public string DBKey
        {
            get { return _DBKey; }
            set { _DBKey = value; }
        }
        // SHA256Managed HashProviderAlgorithmTag
        private string _HashInstance = "SHA256Managed";

        /// <summary>
        /// PASS IN BOTH THE USER INPUTTED KEY SUCH AS USERPW OR TIMECUST
        /// </summary>
        public HandleHashing(string sUserKey, string sDBKey)
        {
            UserKey =  sUserKey;
            DBKey  = sDBKey;
            
        }

        /// <summary>
        /// CALLS OUT TO MS TO CREATE A HASH OF THE USER KEY
        /// </summary>
        public string createHash()
        {
            // The result is an encoded string and can be saved as DBKey for later comparison.
            return Cryptographer.CreateHash(_HashInstance, UserKey);
        }

        /// <summary>
        /// CALLS OUT TO MS TO COMPARE THE PW AND THE HASHED PW IN DB
        /// </summary>
        public bool compareHash()
        {
            // The user key is compared against DBKey, which is expected to hold a hash that
            // createHash produced with the same provider.
            return Cryptographer.CompareHash(_HashInstance, this.UserKey, this.DBKey);
        }
    }
}
