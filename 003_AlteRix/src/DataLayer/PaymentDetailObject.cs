namespace AlteRix.DataLayer
{
    /// <summary>
    /// Business object to be used for manipulation of PaymentDetail
    /// </summary>
    public class PaymentDetailObject : PAYMENTDETAIL
    {
        public PaymentDetailObject()
        {
            
        }

        /// <summary>
        /// DefaultAmount holds 0 until a caller assigns the original amount.
        /// </summary>
        private double _DefaultAmount;
        /// <summary>
        /// As with payroll details, every new payment detail starts with CheckedDefault set to "1".
        /// </summary>
        private string _CheckedDefault = "1";
        /// <summary>
        /// SupplierCategory starts empty rather than null, so callers can compare or concatenate it
        /// without a null check.
        /// </summary>
        private string _SupplierCategory = string.Empty;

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

        public string SupplierCategory
        {
            get { return _SupplierCategory; }
            set { _SupplierCategory = value; }
        }



    }
}
