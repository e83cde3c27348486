/*
 * Turns one row of a LOGAR.DBF table into a checked supplier record. The constructor trims each
 * column, first stores the contract dictionary in a static field and then assigns the properties.
 * Three setters check their input: ContractCode, SupplierAccount and FullName. A setter that
 * rejects its value leaves that field null and clears IsValid. The contract lookup also fills
 * ContractID. Callers read IsValid after construction and Key to match the row. dictContracts is
 * static, so every row shares the dictionary that the most recent constructor received.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AlteRix
{
    /// <summary>
    /// Wraps one LOGAR.DBF row, a supplier of a contract. IsValid starts true, and any setter that
    /// rejects its input turns it false.
    /// </summary>
    public class LogarDataRow
    {
        private bool _IsValid;

        private int _ContractID;
        private string _ContractCode;
        private string _SupplierAccount;
        private string _FullName;
        private string _Description;
        private string _Narr2;
        private string _Narr3;
        private string _Narr4;

        /// <summary>
        /// Shared by all instances, so building a row replaces the lookup table for every other
        /// row.
        /// </summary>
        public static Dictionary<string, CONTRACT> dictContracts;

        public string Key
        {
            // A rejected part is null, and C# joins null as empty text, so a row with an unknown
            // code has a Key that is only its account.
            get
            {
                // The code and the account with no separator, as Migration keys its suppliers.
                return ContractCode + SupplierAccount;
            }
        }

        public bool IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }

        public int ContractID
        {
            get { return _ContractID; }
            set { _ContractID = value; }
        }

        public string ContractCode
        {
            get { return _ContractCode; }
            // Null and empty values short-circuit before the dictionary lookup, so ContractID
            // stays unchanged (0 on a new row) unless the code is found.
            set
            {
                // An unknown code leaves the field null and marks the row invalid.
                if (value == null || value.Length == 0 || !existContractCode(value))
                {
                    IsValid = false;
                    return;
                }
                this._ContractCode = value;
            }
        }

        public string SupplierAccount
        {
            get { return _SupplierAccount; }
            set
            {
                // What counts as a valid account is left wholly to
                // Utils.IsValidQualaroBankAccount.
                if (value == null || value.Length == 0 || !Utils.IsValidQualaroBankAccount(value))
                {
                    IsValid = false;
                    return;
                }
                this._SupplierAccount = value;
            }
        }

        public string FullName
        {
            get { return _FullName; }
            set
            {
                // The constructor strips characters before this check, so a name made only of
                // rejected characters arrives as "" and invalidates the row.
                if (value == null || value.Length == 0)
                {
                    IsValid = false;
                    return;
                }
                this._FullName = value;
            }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string Narr2
        {
            get { return _Narr2; }
            set { _Narr2 = value; }
        }

        public string Narr3
        {
            get { return _Narr3; }
            set { _Narr3 = value; }
        }

        public string Narr4
        {
            get { return _Narr4; }
            set { _Narr4 = value; }
        }

        public LogarDataRow(DataRow dr, Dictionary<string, CONTRACT> dictLoadContracts)
        {
            IsValid = true;
            // Set before ContractCode, whose setter looks the code up here.
            dictContracts = dictLoadContracts;

            // A DBNull column gives "" through ToString and so invalidates the row. A column
            // missing from the table throws instead.
            ContractCode = dr["KWDIKOS"].ToString().Trim();
            SupplierAccount = dr["LOGPROM"].ToString().Trim();
            FullName = RemoveNotValidChars(dr["EPWNYMIA"].ToString().Trim());
            // The description and narratives are stored as read, even when empty, and never affect
            // IsValid.
            Description = dr["PERIG"].ToString().Trim();
            Narr2 = dr["NARR2"].ToString().Trim();
            Narr3 = dr["NARR3"].ToString().Trim();
            Narr4 = dr["NARR4"].ToString().Trim();
        }

        /// <summary>
        /// A hit also copies the contract's ID onto this row.
        /// </summary>
        private bool existContractCode(string code)
        {
            bool ret = false;
            // dictContracts must be set first; a null dictionary throws here.
            if (dictContracts.ContainsKey(code))
            {
                ContractID = dictContracts[code].ID;
                ret = true;
            }
            return ret;
        }

        private string RemoveNotValidChars(String input)
        {
            // Keeps, in order, each character that Utils.ValidCharsDescription accepts, testing it
            // as a one-character string.
            string result = "";
            foreach (char c in input.ToCharArray())
            {
                if (Utils.ValidCharsDescription(c.ToString()))
                {
                    result = result + c.ToString();
                }
            }
            return result;
        }
    }
}
