using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlteRix
{
    public class Utils
    {
        public static CultureInfo culture;

        private static String _wUser = "";
        public static String appName = Application.ProductName;
        // IDs of the seeded CONTRACTTYPE rows: payroll ("M") and payment ("P") contracts.
        public const int CONTRACTTYPEFOREMPLOYEES = 1;
        public const int CONTRACTTYPEFORSUPPLIERS = 2;
        private static string _ContractTypeM = "M";
        private static string _ContractTypeP = "P";
        private static string _StatusComplete = "C";
        private static string _StatusProcess = "P";
        private static string _ActionNew      = "NEW";
        private static string _ActionNewSame  = "NEWSAME";
        private static string _ActionExtract  = "EXTRACT";
        private static string _ActionEdit     = "EDIT";
        private static string _ActionDelete   = "DELETE";
        private static string _ActionView     = "VIEW";
        private static string _companyIbanAccount;

        public static string curCountry = Properties.Settings.Default.Country.ToUpper();
        public static string MyDocumentsCLSID = "::{450d8fba-ad25-11d0-98a8-0800361b1103}";

        public static char Chr(int i)
        {
            return Convert.ToChar(i);
        }

        public static char zeroCh = Convert.ToChar("0");
        public static char xChar = Convert.ToChar("X");

        protected static bool AuthChecked = false;
        protected static bool _IsWinAuthentication_bool = false;
        public static bool isWinAuthentication()
        {
            // The setting is read once and cached for the life of the process. A change made later
            // in the same run is not seen.
            if (!AuthChecked)
            {
                _IsWinAuthentication_bool = IsWinAuthentication();
                AuthChecked = true;
            }
            return _IsWinAuthentication_bool;
        }
        /// <summary>
        /// Check if WinAuthentication setting is true.
        /// </summary>
        /// <returns>True if WinAuthentication setting is true.</returns>
        private static bool IsWinAuthentication()
        {
            // Only the text "true", in any letter case, turns this on. Anything else means off.
            if (Properties.Settings.Default.WinAuthentication.ToUpper().Equals("TRUE"))
            {
                return true;
            }
            return false;
        }

        protected static bool FSDChecked = false;
        protected static string _FileSaveDialogInitDirectory = string.Empty;
        public static string getFSDInitDirectory()
        {
            // The folder is checked only on the first call. If it is deleted afterwards, the
            // cached path is still returned.
            if (!FSDChecked)
            {
                _FileSaveDialogInitDirectory = GetFSDInitDirectory();
                FSDChecked = true;
            }
            return _FileSaveDialogInitDirectory;
        }
        /// <summary>
        /// Get PayrollSaveFilePath from settings.If it is empty or path doesn't exist return empty string.
        /// </summary>
        /// <returns>PayrollSaveFilePath from settings.</returns>
        private static string GetFSDInitDirectory()
        {
            // An empty setting or a folder that does not exist gives an empty string, so the
            // dialog uses its default folder.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.PayrollSaveFilePath.ToString()) && AlteRix.Utils.CheckExistDirectory(Properties.Settings.Default.PayrollSaveFilePath.ToString()))
            {
                return Properties.Settings.Default.PayrollSaveFilePath.ToString();
            }
            return string.Empty;
        }

        public static String wUser
        {
            get { return _wUser; }
            set { _wUser = value; }
        }

        public static String ContractTypeM
        {
            get { return _ContractTypeM; }
        }

        public static String ContractTypeP
        {
            get { return _ContractTypeP; }
        }

        public static String StatusComplete
        {
            get { return _StatusComplete; }
        }

        public static String StatusProcess
        {
            get { return _StatusProcess; }
        }

        public static String ActionNew
        {
            get
            {
                return _ActionNew;
            }
        }

        public static String ActionNewSame
        {
            get
            {
                return _ActionNewSame;
            }
        }

        public static String ActionExtract
        {
            get
            {
                return _ActionExtract;
            }
        }

        public static String ActionEdit
        {
            get
            {
                return _ActionEdit;
            }
        }

        public static String ActionDelete
        {
            get
            {
                return _ActionDelete;
            }
        }

        public static String ActionView
        {
            get
            {
                return _ActionView;
            }
        }

        /// <summary>
        /// Remove escape chars (\r,\n,\t)
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns>stribg without escape chars.</returns>
        public static String removeEscapeChars(String strVal)
        {
            // remove escape chars (\r,\n,\r\n)
            return strVal.Replace("\\r\\n", "\r\n").Replace("\\n", "\n"); ;
        }

        /// <summary>
        /// Special Fix for child forms, due to Mono LGPL environment
        /// </summary>
        /// <param name="f"> The child form</param>
        public static void FixFormWindowProperties(Form f)
        {
            // The form throws if it has no Parent. It is sized to its parent before being
            // maximized.
            f.Size = f.Parent.Size;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ControlBox    = false;
            f.WindowState   = FormWindowState.Maximized;
            // Under Mono a bound combo or list box of a child form that the MDI parent opens never
            // hears of its binding context, so its list stays empty until it is handed one.
            BindListControls(f.Controls, f.BindingContext);
        }

        /// <summary>
        /// Called first by each print page handler. Under Mono the page's Graphics draws a unit as
        /// a point where Windows (and MarginBounds) takes it for 1/100 inch, so the page came out
        /// 100/72 too large and cut at the right and bottom; it is scaled back. The same Graphics
        /// serves every page, so the scale is set, not multiplied.
        /// </summary>
        public static void FixPrintPageUnits(System.Drawing.Graphics graphics)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            }
        }

        private static void BindListControls(Control.ControlCollection controls, BindingContext bindingContext)
        {
            foreach (Control c in controls)
            {
                if ((c is ListControl) && (((ListControl)c).DataSource != null))
                {
                    c.BindingContext = bindingContext;
                }
                if ((c is DataGridView) && (Type.GetType("Mono.Runtime") != null))
                {
                    MonoGridCells.Fix((DataGridView)c);
                }
                BindListControls(c.Controls, bindingContext);
            }
        }

        public static bool isOnlyAccountDigits(String Account)
        {
            // Zero or more digits means an empty string also matches. Callers check for empty
            // separately.
            Regex digitRegex = new Regex("^[0-9]*$");
            return digitRegex.IsMatch(Account);
        }

        /// <summary>
        /// Display AlteRix message box with message,caption,buttons and icon 
        /// </summary>
        /// <param name="msgText"></param>
        /// <param name="msgCaption"></param>
        /// <param name="msgButton"></param>
        /// <param name="msgIcon"></param>
        /// <returns>DialogResult.</returns>
        public static DialogResult MessageBoxShow(String msgText, String msgCaption, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            // add appName to caption
            msgCaption = appName + " - " + msgCaption;
            // Display MessageBox
            return MessageBox.Show(msgText, msgCaption, msgButton, msgIcon);

        }

        /// <summary>
        /// Check if account is a valid Greek IBAN for the bank.
        /// </summary>
        /// <param name="strAccount"></param>
        /// <returns>True if account is valid.</returns>
        public static Boolean IsValidQualaroBankAccount(string strAccount)
        {
            // Only the IBAN path is used. The length, bank-code, country and checksum rules all
            // apply through CheckIban with the fixed country "GR".
            return CheckIban(strAccount, "GR");
        }

        private static Boolean IsValidQualaroBankAccountEG(string strAccount)
        {
            Boolean isValid = true;
            // An empty account is rejected here, because the digit regex accepts it.
            if (strAccount.Length < 1 || !isOnlyAccountDigits(strAccount))
            {
                isValid = false;
            }
            return isValid;
        }
        private static Boolean IsValidQualaroBankAccountBG(string strAccount)
        {
            return true;
        }
        private static Boolean IsValidQualaroBankAccountAL(string strAccount)
        {
            return true;
        }
        private static Boolean IsValidQualaroBankAccountCY(string strAccount)
        {
            return true;
        }
        private static Boolean IsValidQualaroBankAccountGR(string strAccount)
        {
            try
            {
                if (strAccount == null || strAccount.Length == 0)
                {
                    return false;
                }
                // An account that does not start with "5" is accepted with no further check. Only
                // accounts that start with "5" go through the length and checksum test. This test
                // runs before Trim, so a leading space makes the account pass here.
                if (strAccount.Substring(0, 1) != "5")
                {
                    return true;
                }
                
                strAccount = strAccount.Trim();
                int AccountLen = strAccount.Length;
                // The required length comes from the AccountDigits setting, so changing that
                // setting changes which accounts pass.
                if (AccountLen != GetAccountDigits())
                {
                    return false;
                }
                // Check for all numeric
                long AccountNumber = long.Parse(strAccount);

                if (strAccount.Substring(0, 1) != "5")
                {
                    return false;
                }
                int WeightMask = 7;
                int i          = 1;
                int SumAccount = 0;
                // The loop weighs every digit except the last one, which is the check digit. The
                // weights run 7,6,5,4,3,2 and then start again at 7, because the mask resets as
                // soon as it reaches 1.
                while (i <= AccountLen - 1)
                {
                    String single = strAccount.Substring((i - 1), 1);
                    SumAccount = SumAccount + (WeightMask * int.Parse(single));
                    WeightMask = WeightMask + -1;
                    if (WeightMask == 1)
                    {
                        WeightMask = 7;
                    }
                    i++;
                }
                // Devide SumAccount by 11
                SumAccount = SumAccount % 11;
                SumAccount = 11 - SumAccount;
                if (SumAccount >= 10)
                {
                    SumAccount = SumAccount - 10;
                }
                return SumAccount == int.Parse(strAccount.Substring(AccountLen - 1, 1));
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// returns a string with thousand seperator,by CurrentCulture Info
        /// eg 12.543,00 , RET: '.'
        /// </summary>
        ///<returns>string</returns>
        public static string ThousandSeperator()
        {
            // A new CultureInfo is built from the name with user overrides turned off, so Windows
            // regional customizations are ignored. Changes made through SetDefaultNumberFormatInfo
            // are ignored too.
            NumberFormatInfo nfi = new CultureInfo(culture.ToString(), false).NumberFormat;
            return nfi.CurrencyGroupSeparator;
        }

        /// <summary>
        /// returns a string with decimal seperator, by CurrentCulture Info
        /// eg 12.543,00 , RET: ','
        /// </summary>
        ///<returns>string</returns>
        public static string DecimalSeperator()
        {
            NumberFormatInfo nfi = new CultureInfo(culture.ToString(), false).NumberFormat;
            return nfi.CurrencyDecimalSeparator;
        }

        /// <summary>
        /// Takes a double value and returns a string formated by current culture valid format
        /// </summary>
        /// <param name="value">double value to format (#,##0.00)</param>
        /// <returns>string</returns>
        public static string FormatThousandByCulture(double value)
        {
            // Get NumberFormatInfo object
            NumberFormatInfo nfi = new CultureInfo(culture.ToString(), false).NumberFormat;
            return value.ToString("#,##0.00", nfi);
        }

        /// <summary>
        /// Takes a double value and returns a string formated by current culture valid format
        /// </summary>
        /// <param name="value">double value to format (#,##0.00)</param>
        /// <returns>string</returns>
        public static string FormatThousandByCultureDec(decimal value)
        {
            // Get NumberFormatInfo object
            NumberFormatInfo nfi = new CultureInfo(culture.ToString(), false).NumberFormat;
            return value.ToString("#,##0.00", nfi);
        }

        /// <summary>
        /// Make and return a double from a string
        /// </summary>
        /// <param name="value">String to process</param>
        /// <param name="aculture">Current culture</param>
        /// <returns>Double</returns>
        public static double GetDouble(string value, string aculture)
        {
            // Get NumberFormatInfo object
            NumberFormatInfo nfi = new CultureInfo(aculture, false).NumberFormat;
            return double.Parse(value, nfi);
        }

        /// <summary>
        /// Make and return a double from a string for file generator (2 decimals)
        /// </summary>
        /// <param name="value">String to process</param>
        /// <returns>Double</returns>
        public static double GetDoubleAmount(string value)
        {
            // Get NumberFormatInfo object
            NumberFormatInfo nfi = new CultureInfo(culture.Name, false).NumberFormat;
            // The value is rounded to 2 decimals because the bank file carries cents. For example
            // "12,345" in el-GR parses to 12.345 and becomes 12.34 or 12.35, since double has no
            // exact binary value for it.
            return Math.Round(double.Parse(value, nfi), 2);
        }

        /// <summary>
        /// Set number format info for windows culture. Perticulary for el-GR and en-US
        /// </summary>
        public static void SetDefaultNumberFormatInfo()
        {
            // set defaut NumberFormatInfo
            if (culture.Name.Equals("el-GR") && culture.NumberFormat.NumberDecimalSeparator!=",")
            {
                culture.NumberFormat.NumberDecimalSeparator = ",";
                culture.NumberFormat.NumberGroupSeparator = ".";
            }
            if (culture.Name.Equals("en-US") && culture.NumberFormat.NumberDecimalSeparator != ".")
            {
                culture.NumberFormat.NumberDecimalSeparator = ".";
                culture.NumberFormat.NumberGroupSeparator = ",";
            }
        }
        /// <summary>
        /// Make and return a double from a string for file generator (2 decimals)
        /// </summary>
        /// <param name="value">String to process</param>
        /// <returns>Double</returns>
        public static decimal GetDecimalAmount(string value)
        {
            // Get NumberFormatInfo object
            NumberFormatInfo nfi = new CultureInfo(culture.Name, false).NumberFormat;
            // Decimal rounding uses banker's rounding, so 2,345 becomes 2,34 and 2,355 becomes
            // 2,36.
            return Math.Round(decimal.Parse(value, nfi), 2);
        }

        /// <summary>
        ///  Check if amount has valid format in therms of thousand and decimal seperator
        ///  Check if amount > 0
        /// </summary>
        /// <param name="amount"></param>
        /// <returns>true if valid</returns>
        public static Boolean CheckFormatAmount(string amount)
        {
            Boolean isValid = true;
            // Check if valid amount format (digits + Thounsand and Decimal seperator of current culture + >0
            Regex rgEx = new Regex("^[0-9" + DecimalSeperator() + ThousandSeperator() + "]*$");
            // An empty string also matches the * pattern, so it is rejected separately here.
            if ( !rgEx.IsMatch(amount) || amount == "")
            {
                isValid = false;
            }
            else
            {
                // try to convert it to double
                try
                {
                    // The parse uses the culture's own NumberFormat, which
                    // SetDefaultNumberFormatInfo may have changed. The regex, however, uses the
                    // Currency separators from a fresh CultureInfo. If those two sets of
                    // separators differ, the parse throws and false is returned.
                    double d = double.Parse(amount, culture.NumberFormat);
                    // A zero amount is rejected here. The employee and supplier checks below
                    // accept zero.
                    if (d <= 0)
                    {
                        isValid = false;
                    }
                }
                catch
                {
                    return false;
                }

            }
            return isValid;
        }

        /// <summary>
        ///  Check if amount has valid format in therms of thousand and decimal seperator
        ///  Check if amount >= 0
        /// </summary>
        /// <param name="amount"></param>
        /// <returns>true if valid</returns>
        public static Boolean CheckEmployeesFormatAmount(string amount)
        {
            Boolean isValid = true;
            // Check if valid amount format (digits + Thounsand and Decimal seperator of current culture + >0
            Regex rgEx = new Regex("^[0-9" + DecimalSeperator() + ThousandSeperator() + "]*$");
            if (!rgEx.IsMatch(amount) || amount == "")
            {
                isValid = false;
            }
            else
            {
                // try to convert it to double
                try
                {
                    double d = double.Parse(amount, culture.NumberFormat);
                    // Zero is allowed here, unlike CheckFormatAmount.
                    if (d < 0)
                    {
                        isValid = false;
                    }
                }
                catch
                {
                    return false;
                }

            }
            return isValid;
        }

        /// <summary>
        ///  Check if amount has valid format in therms of thousand and decimal seperator
        ///  Check if amount >= 0
        /// </summary>
        /// <param name="amount"></param>
        /// <returns>true if valid</returns>
        public static Boolean CheckSuppliersFormatAmount(string amount)
        {
            Boolean isValid = true;
            // Check if valid amount format (digits + Thounsand and Decimal seperator of current culture + >0
            Regex rgEx = new Regex("^[0-9" + DecimalSeperator() + ThousandSeperator() + "]*$");
            if (!rgEx.IsMatch(amount) || amount == "")
            {
                isValid = false;
            }
            else
            {
                // try to convert it to double
                try
                {
                    double d = double.Parse(amount, culture.NumberFormat);
                    // Zero is allowed, as in the employee check.
                    if (d < 0)
                    {
                        isValid = false;
                    }
                }
                catch
                {
                    return false;
                }

            }
            return isValid;
        }

        /// <summary>
        ///  Try to make a double from a string 
        /// </summary>
        /// <param name="Amount"></param>
        /// <returns>true if sucess</returns>
        public static Boolean CheckIsNumber(string amount)
        {
            Boolean isValid = true;
            try
            {
                GetDouble(amount, culture.Name);
            }
            catch (Exception)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Checks if description is un-acceptable, acceptable = NON a-Z, digits, greek letters, space,-()+.
        /// </summary>
        /// <param name="cD">Description</param>
        /// <returns>True if description not in acceptable</returns>
        public static Boolean CheckDescr(string cD)
        {
            Boolean isErr = false;
            string SpecialDesc = " %+.()-,"; //acceptable special chars
            string greekList = "ΑΒΓΔΕΖΗΘΙΚΛΜΝΞΟΠΡΣΤΥΦΧΨΩ";     // greek letters
            string digitList = "0123456789"; // digits
            string Alphabet = SpecialDesc + greekList + digitList;
            string s1 = "";
            // An empty description returns false, so it counts as acceptable.
            for (int i = 0; i < cD.Length && !isErr; i++)
            {
                s1 = "";
                s1 = cD.Substring(i, 1);
                //if character not in acceptable range
                if ((String.Compare(s1, "A") < 0) || (String.Compare(s1, "Z") > 0))
                    isErr = !Alphabet.Contains(s1);
            }
            return isErr;

        }

        /// <summary>
        /// Get a message value from resource bundle
        /// </summary>
        /// <param name="resName">Resource key</param>
        /// <returns>Message value</returns>
        public static String GetResourceValue(String resName)
        {
            // The resource base name depends on the culture name, so each language needs its own
            // resource set. A missing key or set returns "key-[culture]", so the text shows which
            // message is missing.
            ResourceManager rm = new ResourceManager("AlteRix.MyRes-" + culture.ToString(), Assembly.GetExecutingAssembly());
            String strValue = resName + "-[" + culture.ToString() + "]";
            try
            {
                String tmp = rm.GetString(resName);
                if (tmp != null && tmp.Length > 0)
                {
                    strValue = tmp;
                }
            }
            catch (Exception)
            {
            }
            return strValue;
        }

        /// <summary>
        /// Get a message value from resource bundle and replace parameters to {0},{1} strings
        /// </summary>
        /// <param name="resName">Resource key</param>
        /// <returns>Message value</returns>
        public static String GetResourceValue(String resName, params String[] msgParams)
        {
            ResourceManager rm = new ResourceManager("AlteRix.MyRes-" + culture.ToString(), Assembly.GetExecutingAssembly());
            // An array's ToString gives its type name, not its values, so the fallback shows
            // "System.String[]".
            String strValue = resName + "-" + msgParams.ToString() + "[" + culture.ToString() + "]";
            try
            {
                String tmp = rm.GetString(resName);
                // string.Format throws when the message has more placeholders than msgParams. The
                // catch then leaves the fallback text. A null message formats to an empty string,
                // so the fallback is also kept.
                tmp = string.Format(tmp, msgParams);
                if (tmp != null && tmp.Length > 0)
                {
                    strValue = tmp;
                }
            }
            catch (Exception)
            {
            }
            return strValue;
        }

        /// <summary>
        /// text string giving number of "spaces" specified
        /// </summary>
        /// <param name="HowMany">HowMany spaces</param>
        /// <returns>string</returns>
        public static String Space(int HowMany)
        {
            StringBuilder builder1 = new StringBuilder();
            // A negative HowMany makes Append throw.
            builder1.Append(Chr(32), HowMany);
            return builder1.ToString();
        }

        /// <summary>
        /// Get Account Digits from settings.
        /// </summary>
        /// <returns>Account Digits</returns>
        public static int GetAccountDigits()
        {
            return Properties.Settings.Default.AccountDigits;
        }

        /// <summary>
        /// Check if string is numeric.
        /// </summary>
        /// <param name="strValue">String</param>
        /// <returns>True if string is numeric.</returns>
        public static Boolean isNumeric(string strValue)
        {
            // This accepts an empty string and allows digits only, with no sign or separator.
            return System.Text.RegularExpressions.Regex.Match(strValue, @"^([0-9]*)$").Success;
        }

        #region CheckInputs

        /// <summary>
        /// A contract code is exactly four upper-case letters or digits, with no
        /// RegexOptions.IgnoreCase.
        /// </summary>
        public static Regex regexContractCode = new Regex(@"^([A-Z0-9]{4})$");
        public static Regex regexMachineName = new Regex(@"^([a-z0-9.-]+)\\(?![ .]+$)([^\/""[\]:|<>+=;,?*@]+)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// This is the same as the machine pattern, except the domain part must start with a
        /// letter.
        /// </summary>
        public static Regex regexDomainName = new Regex(@"^([a-z][a-z0-9.-]+)\\(?![ .]+$)([^\/""[\]:|<>+=;,?*@]+)$", RegexOptions.IgnoreCase);
        public static Regex regexGrNar = new Regex(@"^([0-9α-ωΑ-ΩάέήίόύώϊΆ-Ώϋΐΰa-zA-Z .,\-_]*)$");
        public static Regex regexEnNar = new Regex(@"^([0-9a-zA-Z .,\-_]*)$");
        /// <summary>
        /// Inside the class, +-_ is a range from '+' to '_'. Besides the listed symbols, it lets
        /// through every character between them in code order.
        /// </summary>
        public static Regex regexGrDesc = new Regex(@"^([0-9α-ωΑ-ΩάέήίόύώϊΆ-Ώϋΐΰa-zA-Z .,;?\/+-_]*)$");
        public static Regex regexEnDesc = new Regex(@"^([0-9a-zA-Z .,?\/+-_]*)$");
        /// <summary>
        /// Check ValidContractCode with regular expression
        /// </summary>
        /// <param name="value"></param>
        /// <returns>bool</returns>
        public static Boolean ValidContractCode(String value)
        {
            if (regexContractCode.IsMatch(value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check ValidWindowsUser (Machine name or Domain name) with regular expression
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Boolean ValidWindowsUser(String value)
        {
            if (regexDomainName.IsMatch(value) || regexMachineName.IsMatch(value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check ValidCharsNarrative with regular expression
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Boolean ValidCharsNarrative(String value)
        {
            if (regexGrNar.IsMatch(value) || regexEnNar.IsMatch(value))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check ValidCharsDescription with regular expression
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Boolean ValidCharsDescription(String value)
        {
            if (regexGrDesc.IsMatch(value) || regexEnDesc.IsMatch(value))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Save_Get_ParameterToRegistry

        /// <summary>
        /// Save Name Value to registry
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        public static void SaveParameterToRegistry(String Name, String Value)
        {
            Application.UserAppDataRegistry.SetValue(Name, Value);
        }

        /// <summary>
        /// Get value from registry by name
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        /// <returns>string</returns>
        public static String GetParameterFromRegistry(String Name, String Value)
        {
            // The value is read twice, so it could change in between. The Value parameter is not
            // used, and a missing name gives an empty string.
            if (Application.UserAppDataRegistry.GetValue(Name) != null)
            {
                return Application.UserAppDataRegistry.GetValue(Name).ToString();
            }
            return string.Empty;
        }

        #endregion

        #region DB Path

        public static string GetDBFilePath()
        {
            if (isWinAuthentication())
            {
                // Under Windows authentication the network folder and file name are joined with no
                // separator, so the folder setting must end with a backslash.
                if (Properties.Settings.Default.NetDatabaseFilePath.Length > 0 && Properties.Settings.Default.NetDatabaseFilePath!="")
                {
                    return Properties.Settings.Default["NetDatabaseFilePath"].ToString() + Properties.Settings.Default["DatabaseFileName"].ToString();
                }
                else
                {
                    return Properties.Settings.Default["DatabaseFileName"].ToString();
                }
            }
            else
            {
                // Without Windows authentication, DatabaseFilePath holds the full file path. When
                // it is empty, only the bare file name is used, relative to the working directory.
                if (Properties.Settings.Default["DatabaseFilePath"].ToString() == "")
                {
                    return Properties.Settings.Default["DatabaseFileName"].ToString();
                }
                else
                {
                    return Properties.Settings.Default["DatabaseFilePath"].ToString();
                }
            }
        }

        public static void SetDBFilePath(String dbFilePath)
        {
            Properties.Settings.Default["DatabaseFilePath"] = dbFilePath;
            // The path is saved to user settings at once, so it lasts between runs.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Checks if directory exists.
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static bool CheckExistDirectory(string dirPath)
        {
            try
            {
                if (!System.IO.Directory.Exists(dirPath))
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        #endregion

        #region Tools for Upper

        private static String _UpperSql = "UPPER(";
        private static String _UpperAccess = "UCASE(";
        public static IEnumerable<T> SyntaxHelper<T>(DataContext db,
                                                     IQueryable<T> query,
                                                     params object[] parameters)
        {
            // The command text comes from LINQ to SQL and is rewritten before it runs. The
            // parameters are passed through unchanged, so their order must match the generated
            // placeholders.
            return db.ExecuteQuery<T>(TranslateSQL(db.GetCommand(query).CommandText), parameters);
        }
        public static String TranslateSQL(String query)
        {
            // LINQ to SQL generates UPPER( but OLE DB/Access needs UCASE(. Any UPPER( inside a
            // string literal is replaced as well.
            return query.Replace(_UpperSql, _UpperAccess);
        }

        private static string _Null = "Null";
        private static string _DateTimeFormat = "yyyy-MM-dd";
        public static String PrepareCommand(String query, params object[] parameters)
        {
            // Each '?' in the query is one placeholder, taken in order. There must be at least as
            // many '?' as parameters, or parts[i] throws. Any '?' beyond the parameter count is
            // left in the text, joined to the next part.
            String[] parts = query.Split('?');
            StringBuilder s = new StringBuilder(String.Empty);
            for (int i = 0; i < parameters.Length; i++)
            {
                String esc = String.Empty;
                String cmdVal = String.Empty;
                // A null or DBNull parameter becomes the bare word Null with no quotes. The
                // caller's array slot is also overwritten with the string "Null".
                if (parameters[i] == null || parameters[i] == DBNull.Value)
                {
                    parameters[i] = _Null;
                    cmdVal = parameters[i].ToString();
                }
                else if (parameters[i].GetType() == typeof(double))
                {
                    // Doubles are written with the invariant culture so the decimal point is
                    // always '.'. A Greek culture would write 1,5, which SQL would read as two
                    // values.
                    cmdVal = ((double)parameters[i]).ToString(System.Globalization.CultureInfo.InvariantCulture);// instead of default culture (Greece), used by SQLite
                }
                else if (parameters[i].GetType() == typeof(String))
                {
                    esc = "'";
                    // Single quotes inside a string are doubled before the value is wrapped in
                    // quotes. For example O'Neil becomes 'O''Neil'.
                    cmdVal = parameters[i].ToString().Replace("'", "''");
                }
                else if (parameters[i].GetType() == typeof(DateTime))
                {
                    esc = "'";
                    // Only the date is kept, as yyyy-MM-dd, so any time part is dropped.
                    cmdVal = ((DateTime)parameters[i]).ToString(_DateTimeFormat);
                }
                else
                {
                    // Any other type falls back to ToString with no quotes. That ToString uses the
                    // invariant culture, so a decimal or float is always written with '.' as the
                    // separator.
                    cmdVal = Convert.ToString(parameters[i], System.Globalization.CultureInfo.InvariantCulture);
                }
                // The format writes the text before the placeholder, then the value, with the
                // quote character on both sides. The quote is empty for numbers and Null.
                s.Append(String.Format("{0}{2}{1}{2}", parts[i], cmdVal, esc));
            }
            // The text after the last placeholder is appended last.
            return s.Append(parts[parts.Length - 1]).ToString();
        }
        public static String PrepareCommand(OleDbCommand cmd)
        {
            String[] parts = cmd.CommandText.Split('?');
            StringBuilder s = new StringBuilder(String.Empty);
            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                String cmdVal = "";
                String esc = "";
                // This follows the same rules as the array overload. A DBNull value is treated
                // like null and becomes the bare word Null.
                if (cmd.Parameters[i].Value == null || cmd.Parameters[i].Value == DBNull.Value)
                {
                    cmdVal = _Null;
                }
                else if (cmd.Parameters[i].Value.GetType() == typeof(double))
                {
                    cmdVal = ((double)cmd.Parameters[i].Value).ToString(System.Globalization.CultureInfo.InvariantCulture);// instead of default culture (Greece), used by SQLite
                }
                else if (cmd.Parameters[i].Value.GetType() == typeof(String))
                {
                    esc = "'";
                    cmdVal = cmd.Parameters[i].Value.ToString().Replace("'", "''");
                }
                else if (cmd.Parameters[i].Value.GetType() == typeof(DateTime))
                {
                    esc = "'";
                    cmdVal = ((DateTime)cmd.Parameters[i].Value).ToString(_DateTimeFormat);
                }
                else
                {
                    cmdVal = Convert.ToString(cmd.Parameters[i].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                s.Append(String.Format("{0}{2}{1}{2}", parts[i], cmdVal, esc));
            }
            return s.Append(parts[parts.Length - 1]).ToString();
        }

        #endregion

        /// <summary>
        /// Check if a number with 27 digits or letters is formated accroding to IBAN standard.
        /// </summary>
        /// <param name="iban"></param>
        /// <returns></returns>
        public static bool IsIBAN(String iban)
        {
            if (string.IsNullOrEmpty(iban))
            {
                return false;
            }
            // The IBAN is upper-cased here only for these checks. It is not trimmed, so a space
            // before or after it fails the checks below instead of reaching CheckSum.
            iban = iban.ToUpper();

            // check lenght == 27
            if (iban.Length != 27)
            {
                return false;
            }
            else if (iban.Substring(4, 3) != "017")
            {
                return false;
            }
            else if (Regex.Match(iban, @"[^A-Za-z0-9]").Success)
            {
                return false;
            }
            else if (Regex.Match(iban.Substring(0, 2), @"[^A-Za-z]").Success)
            {
                return false;
            }
            else if (Regex.Match(iban.Substring(2, 2), @"[^0-9]").Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if IBAN starts with country's iso code or
        /// specialy in United Kindom and France.
        /// </summary>
        /// <param name="IBAN"></param>
        /// <param name="countryIsoCode"></param>
        /// <returns></returns>
        public static bool CheckCountryWithIban(String IBAN, String countryIsoCode)
        {
            // These are the first two characters of the IBAN, which hold the country code and not
            // the check digits. They must be upper case to match, because this method does no case
            // folding.
            string checkDigits = IBAN.Substring(0, 2);
            //check iban code to be the same with the country.
            if (checkDigits == countryIsoCode)
            {
                return true;
            }
            //special cases United Kindom
            if (checkDigits == "GB")
            {
                if (countryIsoCode == "GG" || countryIsoCode == "IM" || countryIsoCode == "JE")
                {
                    return true;
                }
            }
            //special cases France
            if (checkDigits == "FR")
            {
                if (countryIsoCode == "MC" || countryIsoCode == "MQ" || countryIsoCode == "NC" || countryIsoCode == "PF" || countryIsoCode == "RE" || countryIsoCode== "GF")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check IBAN for correctness.
        /// </summary>
        /// <param name="iban"></param>
        /// <returns></returns>
        private static bool CheckSum(String iban)
        {
            iban = iban.ToUpper();

            //rearrange
            String tran = String.Format("{0}{1}", iban.Substring(4, iban.Length - 4), iban.Substring(0, 4));

            String numeric = String.Empty;

            foreach (char c in tran.ToCharArray())
            {
                // A letter becomes its char code minus 55, so 'A' (65) gives "10" and 'Z' (90)
                // gives "35". The string can grow longer than the IBAN, which is why the loop
                // below walks numeric and not tran.
                if (Char.IsLetter(c))
                    numeric = numeric + (c - 55);
                else
                    numeric = numeric + Convert.ToString(c);
            }

            // Mod-97 is computed one digit at a time so no big-integer type is needed; tse stays
            // below 97, so 10*tse+9 never overflows an int. The first two digits seed the
            // remainder. For "1234" the steps are 12, then 123 % 97 = 26, then 264 % 97 = 70.
            int tse = int.Parse(numeric.Substring(0, 2)) % 97;
            for (int i = 2; i < numeric.Length; i++)
            {
                tse = ((10 * tse) + int.Parse(numeric.Substring(i, 1))) % 97;
            }
            // Only a remainder of exactly 1 counts as a valid check, so a wrong digit or two
            // swapped digits almost always fail.
            if (tse == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if IBAN is valid for a countryIsoCode.
        /// </summary>
        /// <param name="IBAN"></param>
        /// <param name="countryIsoCode"></param>
        /// <returns></returns>
        public static bool CheckIban(String IBAN, String countryIsoCode)
        {
            // The steps run in a fixed order. The format check comes first because
            // CheckCountryWithIban and CheckSum take substrings and would throw on a null or short
            // string.
            if (IsIBAN(IBAN))
            {
                if (!CheckCountryWithIban(IBAN, countryIsoCode))
                {
                    return false;
                }

                if (!CheckSum(IBAN))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public static string companyIbanAccount
        {
            get { return _companyIbanAccount; }
            set { _companyIbanAccount = value; }
        }
    }
}
