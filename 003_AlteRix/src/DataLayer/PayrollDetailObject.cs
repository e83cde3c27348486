namespace AlteRix.DataLayer
{
    /// <summary>
    /// Business object to be used for manipulation of PayrollDetail
    /// </summary>
    public class PayrollDetailObject : PAYROLLDETAIL
    {
        public PayrollDetailObject()
        {
            
        }

        /// <summary>
        /// DefaultAmount starts at 0 until set, so a default calculation on an unset record works
        /// from zero.
        /// </summary>
        private double _DefaultAmount;
        /// <summary>
        /// CheckedDefault starts as "1", so every new detail counts as checked until a caller sets
        /// another value.
        /// </summary>
        private string _CheckedDefault = "1";

        /// <summary>
        /// FLAG USED FROM PREBUILT PAYMENT SCREEN...IF TRUE CAN'T REMOVE CURRENCY
        /// </summary>
        public string CheckedDefault
        {
            get { return _CheckedDefault; }
            set { _CheckedDefault = value; }
        }

        /// <summary>
        /// THIS IS THE ORIGINAL AMOUNT USED FOR DEFAULT CALCULATION
        /// </summary>
        public double DefaultAmount
        {
            get { return _DefaultAmount; }
            set { _DefaultAmount = value; }
        }



    }
}
