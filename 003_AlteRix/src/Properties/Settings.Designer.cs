namespace AlteRix.Properties
{
    /// <summary>
    /// The program's settings: user-scoped ones are saved per user, the others come from App.config.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserLang
        {
            get { return ((string)(this["UserLang"])); }
            set { this["UserLang"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApplicationVersion
        {
            get { return ((string)(this["ApplicationVersion"])); }
            set { this["ApplicationVersion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PayrollSaveFilePath
        {
            get { return ((string)(this["PayrollSaveFilePath"])); }
            set { this["PayrollSaveFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DatabaseFilePath
        {
            get { return ((string)(this["DatabaseFilePath"])); }
            set { this["DatabaseFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OldMisthosFilePath
        {
            get { return ((string)(this["OldMisthosFilePath"])); }
            set { this["OldMisthosFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserPGPPrivateKeyPath
        {
            get { return ((string)(this["UserPGPPrivateKeyPath"])); }
            set { this["UserPGPPrivateKeyPath"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GR")]
        public string Country
        {
            get { return ((string)(this["Country"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><string>el-GR</string><string>en-US</string></ArrayOfString>")]
        public System.Collections.Specialized.StringCollection Cultures
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["Cultures"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string WinAuthentication
        {
            get { return ((string)(this["WinAuthentication"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"></ArrayOfString>")]
        public System.Collections.Specialized.StringCollection WinUsers
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["WinUsers"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"></ArrayOfString>")]
        public System.Collections.Specialized.StringCollection WinGroups
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["WinGroups"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public int AccountDigits
        {
            get { return ((int)(this["AccountDigits"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AlteRix.mdb")]
        public string DatabaseFileName
        {
            get { return ((string)(this["DatabaseFileName"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NetDatabaseFilePath
        {
            get { return ((string)(this["NetDatabaseFilePath"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Jet OLEDB:Database Password={1};Persist Security Info=False")]
        public string AlteRixAccessConnectionString
        {
            get { return ((string)(this["AlteRixAccessConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;Initial Catalog=AlteRix;Integrated Security=True")]
        public string AlteRixDBMLSQLServerConnectionString
        {
            get { return ((string)(this["AlteRixDBMLSQLServerConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BankPublicKey.asc")]
        public string BankPGPPublicKeyName
        {
            get { return ((string)(this["BankPGPPublicKeyName"])); }
        }
    }
}
