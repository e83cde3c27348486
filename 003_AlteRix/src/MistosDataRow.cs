/*
 * Turns one input DataRow into a record with a validity flag. The constructor copies named columns
 * into properties. The setters for contract code, contract type, account and full name reject bad
 * input by clearing IsValid rather than throwing, and they leave the previous value in place. The
 * contract code setter looks the code up in the static dictionary and, on a hit, also fills
 * ContractID, ContractTypeID and ContractType. Parse failures for the date, serial number and
 * amount are swallowed, so those members keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AlteRix
{
    public class MistosDataRow
    {
        /// <summary>
        /// Row counter supplied by the caller and appended to Key; for example, contract "C1",
        /// account "123" and count 5 give "C11235".
        /// </summary>
        private int Count;
        private bool _IsValid;

        private int _ContractID;
        private string _ContractCode;
        private string _ContractType;
        private int? _ContractTypeID;
        private DateTime _PayDate;
        int FSerialNo;
        private string _FullName;
        private string _ErgAccount;
        private double _Amount;        
        private string _Narr1;
        private string _Narr2;
        private string _Narr3;
        private string _Narr4;

        /// <summary>
        /// Static and shared by every instance; each constructor overwrites it with its argument,
        /// so all rows use whichever dictionary was passed most recently.
        /// </summary>
        public static Dictionary<string, CONTRACT> dictContracts;

        public string Key
        {
            get
            {
                return ContractCode + ErgAccount + Count;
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

        public int? ContractTypeID
        {
            get { return _ContractTypeID; }
            set { _ContractTypeID = value; }
        }

        public string ContractCode
        {
            get { return _ContractCode; }
            set 
            {
                // existContractCode runs only after the null and empty checks, and besides testing
                // the code it sets the contract ID, type ID and type as a side effect.
                if (value == null || value.Length == 0 || !existContractCode(value))
                {
                    IsValid = false;
                    return;
                }
                this._ContractCode = value; 
            }
        }

        public string ContractType
        {
            get { return _ContractType; }
            set 
            {
                if (value != null )
                {
                    // Accepts only "M" or "P" in either case; anything else, including null,
                    // clears IsValid and keeps the earlier value.
                    if ((value.ToUpper()).Equals("M") || (value.ToUpper()).Equals("P"))
                    {
                        this._ContractType = value;
                        return;
                    }
                }
                IsValid = false;
            }
        }

        public DateTime PayDate
        {
            get { return _PayDate; }
            set 
            {
                try 
                {
                    _PayDate = value;
                }
                catch (Exception)
                {
                }
            }
        }

        public string ErgAccount
        {
            get { return _ErgAccount; }
            set 
            { 
                                        
                // The account format rule lives in Utils; a rejected value leaves _ErgAccount null
                // on a new row.
                if (value == null || value.Length == 0 || !Utils.IsValidQualaroBankAccount(value))
                {
                    IsValid = false;
                    return;
                }
                this._ErgAccount = value; 
            }
        }

        public string FullName
        {
            get { return _FullName; }
            set 
            {
                if (value == null || value.Length == 0)
                {
                    IsValid = false;
                    return;
                }
                this._FullName = value; 
            }
        }

        public double Amount
        {
            get { return _Amount; }
            set { this._Amount = value; }
        }

        public string Narr1
        {
            get { return _Narr1; }
            set { _Narr1 = value; }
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


        public MistosDataRow(DataRow dr, int cnt, Dictionary<string, CONTRACT> dictLoadContracts)
        {
            // Must be set true first, because the later setters only ever clear it; one bad field
            // marks the whole row invalid.
            IsValid = true;
            // Must come before the ContractCode assignment, since that setter reads dictContracts.
            dictContracts = dictLoadContracts;
            Count = cnt;

            ContractCode = dr["KWDIKOS"].ToString().Trim();
            try
            {
                // On a parse failure PayDate stays at DateTime's default value and the row still
                // counts as valid.
                PayDate = DateTime.Parse(dr["HMNIAKIN"].ToString().Trim());               
            }
            catch (Exception) 
            {
            }

            try
            {
                FSerialNo = int.Parse(dr["ARARXEIOY"].ToString().Trim());
            }
            catch (Exception)
            {
            }

            // If every character is filtered out, the empty result makes the setter clear IsValid;
            // Narr1 below reads the same column unfiltered.
            FullName = RemoveNotValidChars(dr["EPWNYMIA"].ToString().Trim());
            ErgAccount =  dr["LOGERGAZ"].ToString().Trim();
            try
            {
                // An unparsable amount leaves Amount at 0 without marking the row invalid.
                Amount =  double.Parse(dr["POSO"].ToString().Trim());
            }
            catch (Exception){}
            Narr1 = dr["EPWNYMIA"].ToString().Trim();
            Narr2 = dr["NARR2"].ToString().Trim();
            Narr3 = dr["NARR3"].ToString().Trim();
            Narr4 = dr["NARR4"].ToString().Trim();
        }

        private bool existContractCode(string code)
        {            
            bool ret = false;
            if (dictContracts.ContainsKey(code))
            {
                ContractID = dictContracts[code].ID;
                ContractTypeID = dictContracts[code].CONTRACTTYPEID;
                // This goes through the ContractType setter, so a type name other than M or P
                // clears IsValid even though the method still returns true.
                ContractType = dictContracts[code].CONTRACTTYPE.NAME;
                ret = true;
            }
            return ret;
        }

        private string RemoveNotValidChars(String input)
        {
            string result = "";
            // Keeps, in order, each character that Utils.ValidCharsDescription accepts; if "A" and
            // "B" pass and "#" fails, "A#B" becomes "AB".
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
