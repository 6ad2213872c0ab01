namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// To describe the method or basis for the settlement.
	/// </summary>
	
	public enum ESettlementMethodV3
	{
		/// <summary>
		/// End of period
		/// </summary>
		EndOfPeriod = 348710000,

		/// <summary>
		/// On account
		/// </summary>
		OnAccount = 348710001,

		/// <summary>
		/// BRIVERO receives invoice
		/// </summary>
		BRIVEROReceivesInvoice = 348710002,

		/// <summary>
		/// Certificates are received on account
		/// </summary>
		CertificatesAreReceivedOnAccount = 348710003,

		/// <summary>
		/// End of period after receipt of certificates
		/// </summary>
		EndOfPeriodAfterReceiptOfCertificates = 348710004,

		/// <summary>
		/// Self-billing
		/// </summary>
		SelfBilling = 348710005,

		/// <summary>
		/// Invoicing end of month plus 5 working days
		/// </summary>
		InvoicingEndOfMonthPlus5WorkingDays = 348710006,

		/// <summary>
		/// One-time payment
		/// </summary>
		UpfrontPayment = 348710007,

		/// <summary>
		/// Direct Debit
		/// </summary>
		DirectDebit = 348710008,

		/// <summary>
		/// End of Period Invoicing
		/// </summary>
		EndOfPeriodInvoicing = 348710009,

		/// <summary>
		/// Invoicing End of month plus 20 working days
		/// </summary>
		InvoicingEndOfMonthPlus20WorkingDays = 348710010,

		/// <summary>
		/// Invoicing End of month plus 20 business days
		/// </summary>
		InvoicingEndOfMonthPlus20BusinessDays = 348710011,

		/// <summary>
		/// End of month plus 10 working days
		/// </summary>
		EndOfMonthPlus10WorkingDays = 348710012,

		/// <summary>
		/// End of month plus 15 working days
		/// </summary>
		EndOfMonthPlus15WorkingDays = 348710013,

		/// <summary>
		/// NONE OF THE ABOVE OR NOT SET
		/// </summary>
		NotSet = 2147483646,

        ///<summary>
        ///No mapping in NMP API Adapter yet.
        ///</summary>
        UnMapped = 2147483647
	}
}
