/*
 * Wraps a CultureInfo for language lists: Value is the culture name, LongName the native name, and
 * ShortName the native name cut before any "(" part. CustomName looks up a resource keyed "Lang"
 * plus the two-letter ISO code on each read.
 */
using System;
using System.Globalization;

namespace AlteRix.DataLayer
{
    /// <summary>
    /// LETS US DECIDE WHAT INFO GETS USED TO POPULATE LISTS
    /// </summary>
	public class UserLangItem
	{
		private CultureInfo myCulture;
		private string myValue;
        private string myShortName;
        private string myLongName;

        public UserLangItem(CultureInfo cult)
        {
            myCulture = cult;
            int c = myCulture.NativeName.IndexOf("(");

            myValue = myCulture.Name;
            myLongName = myCulture.NativeName;

            if (c > 0)
            {
                // Length c - 1 also drops the character before "(": "English (United States)" has
                // "(" at 8, giving "English".
                myShortName = cult.NativeName.Substring(0, c - 1);
            }
            else
            {
                myShortName = myLongName;
            }
        }

        public CultureInfo Culture
        {
            get { return myCulture; }
        }

        public string Value
		{
			get { return myValue; }
		}
		public string ShortName
		{
            get { return myShortName; }
		}
        public string CustomName
        {
            get { return Utils.GetResourceValue("Lang" + myCulture.TwoLetterISOLanguageName); }
        }
        public string LongName
        {
            get { return myLongName; }
        }

	}
}
