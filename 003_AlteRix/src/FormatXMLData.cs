/*
 * Builds an XML customer credit transfer initiation document for one payroll or payment batch and
 * returns it as a MemoryStream. Each public method loads a header by ID through ManageHeaders and
 * its lines through ManageDetails, which uses the same object returned by mHeader.getDB(). It
 * wraps them in a HeaderLine and a list of DetailLine objects and passes both to FormatData.
 * FormatData maps them into a Document with one group header, one payment information block and
 * one transaction per detail line, and ToXml serializes the Document. Both public methods set the
 * two managers to null before returning, so an instance can serve only one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

using AlteRix;


namespace AlteRix
{
    #region Header/Details Master-Detail Objects

    public class FormatXMLData
    {
        /// <summary>
        /// Set by the constructor and cleared at the end of either public method; nothing sets it
        /// again.
        /// </summary>
        ManageHeaders mHeader;
        ManageDetails mDetail;

        public FormatXMLData()
        {
            mHeader = new ManageHeaders();
            // The detail manager is built on the object returned by the header manager's getDB(),
            // so header and detail reads go through that one object.
            mDetail = new ManageDetails(mHeader.getDB());
        }

        #region PayRoll

        /// <summary>
        /// Loads payroll header hID and its detail rows, then hands them to FormatData.
        /// theFileSerialNo, pDate and pDescription reach the XML only through the HeaderLine
        /// constructor.
        /// </summary>
        public MemoryStream getPayRollXMLData(int hID, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            // Getting Header (from the DB) & making it a HeaderLine object
            PAYROLLHEADER iHeader = mHeader.getHeaderPayrollByID(hID);
            HeaderLine hLine = headerLine(iHeader, theFileSerialNo, pDate, pDescription);

            // Getting Details (Lines) (from the DB) & making them DetailLine objects
            IEnumerable<PAYROLLDETAIL> innerColl = mDetail.getPayrollDetails(hID);
            // Each detail line receives the contract type name, reached through the header's
            // CONTRACT and CONTRACTTYPE navigation properties.
            List<DetailLine> dlInnerColl = detailLineList(innerColl, iHeader.CONTRACT.CONTRACTTYPE.NAME);

            // Enveloping all the above data inside one MemoryStream
            MemoryStream xmlStream = FormatData(hLine, dlInnerColl);

            // After these two assignments, any further call on this instance throws
            // NullReferenceException at its first mHeader call.
            mDetail = null; // Not necessary but it's safer this way
            mHeader = null; // Not necessary but it's safer this way

            return xmlStream;
        }

        private HeaderLine headerLine(PAYROLLHEADER pHeader, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            HeaderLine headerLine = new HeaderLine(pHeader, theFileSerialNo, pDate, pDescription);
            return headerLine;
        }

        /// <summary>
        /// The payroll and payment overloads differ only in element type and produce lines in
        /// enumeration order. An empty input gives an empty list, and FormatData then writes a
        /// payment block with no transactions.
        /// </summary>
        private List<DetailLine> detailLineList(IEnumerable<PAYROLLDETAIL> pDetails, string ContractType)
        {
            List<DetailLine> detailsList = new List<DetailLine>();  // Making a new List of Details
            DetailLine transienDetailLine;

            foreach (PAYROLLDETAIL item in pDetails)
            {
                transienDetailLine = new DetailLine(item, ContractType);
                detailsList.Add(transienDetailLine);
            }
            return detailsList;
        }

        #endregion

        #region Payment

        /// <summary>
        /// Same sequence as getPayRollXMLData, reading the payment header and payment detail rows
        /// instead.
        /// </summary>
        public MemoryStream getPaymentXMLData(int hID, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            // Getting Header (from the DB) & making it a HeaderLine object
            PAYMENTHEADER iHeader = mHeader.getHeaderPaymentByID(hID);
            HeaderLine hLine = headerLine(iHeader, theFileSerialNo, pDate, pDescription);

            // Getting Details (Lines) (from the DB) & making them DetailLine objects
            IEnumerable<PAYMENTDETAIL> innerColl = mDetail.getPaymentDetails(hID);
            List<DetailLine> dlInnerColl = detailLineList(innerColl, iHeader.CONTRACT.CONTRACTTYPE.NAME);

            // Enveloping all the above data inside one MemoryStream
            MemoryStream xmlStream = FormatData(hLine, dlInnerColl);

            mDetail = null; // Not necessary but it's safer this way
            mHeader = null; // Not necessary but it's safer this way

            return xmlStream;
        }

        private HeaderLine headerLine(PAYMENTHEADER pHeader, int theFileSerialNo, DateTime pDate, string pDescription)
        {
            HeaderLine headerLine = new HeaderLine(pHeader, theFileSerialNo, pDate, pDescription);
            return headerLine;
        }

        private List<DetailLine> detailLineList(IEnumerable<PAYMENTDETAIL> pDetails, string ContractType)
        {
            List<DetailLine> detailsList = new List<DetailLine>();  // Making a new List of Details
            DetailLine transienDetailLine;

            foreach (PAYMENTDETAIL item in pDetails)
            {
                transienDetailLine = new DetailLine(item, ContractType);
                detailsList.Add(transienDetailLine);
            }
            return detailsList;
        }

        #endregion

        // This function takes the Employee/Supplier data from their respective List objects
        // and maps them to the EmployeeTypeID and SupplierTypeID conventions in XML and
        // finally serializes all the data to a stream....
        private MemoryStream FormatData(HeaderLine hl, List<DetailLine> dlList)
        {
            // This is the max lenght allowed for the Name of the customer/supplier
            // (see validation - regular expression)
            int fixedNameSize = 140;

            #region Document Initialisation

            // The group header's transaction count and control sum come from the HeaderLine totals
            // and are not computed from dlList, so they match the transactions only if the header
            // totals match the detail rows. MsgId is a new GUID with its hyphens removed, which
            // gives 32 hex characters. Names longer than fixedNameSize are cut: a 150-character
            // company name keeps only its first 140 characters.
            Document DocContainer = new Document()
            {
                CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV03()
                {
                    GrpHdr = new GroupHeader32()
                    {
                        MsgId = Guid.NewGuid().ToString().Replace("-", string.Empty),
                            CreDtTm = DateTime.Now,
                            CtrlSumSpecified = true,
                            CtrlSum = Utils.GetDecimalAmount(hl.TotalAmount.ToString()),
                            NbOfTxs = hl.TotalOrders.ToString(),
                            InitgPty = new PartyIdentification32()
                            {
                                Id = new Party6Choice()
                                {
                                    Item = new OrganisationIdentification4()
                                },
                                Nm = hl.CompanyName.Length <= fixedNameSize ? hl.CompanyName : hl.CompanyName.Substring(0, fixedNameSize)
                            }
                    }
                }
            };

            // So far so good.... (organization's info)
            OrganisationIdentification4 p1 = new OrganisationIdentification4();
            // Replaces the empty OrganisationIdentification4 placed in InitgPty.Id above with one
            // whose single Othr entry carries the contract code.
            GenericOrganisationIdentification1 p2 = new GenericOrganisationIdentification1() { Id = hl.ContractCode };
            p1.Othr = new GenericOrganisationIdentification1[] { p2 };
            DocContainer.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = p1;


            // Now Here's where I start mapping the EmployeeType and SupplierType
            List<PaymentInstructionInformation3> PaymentInstructionList = new List<PaymentInstructionInformation3>();

            // All transactions go into this single payment information block. Its count and sum
            // repeat the header totals, and the debtor country and agent BIC are fixed literals.
            PaymentInstructionInformation3 piInfo = new PaymentInstructionInformation3()
            {
                PmtInfId = Guid.NewGuid().ToString().Replace("-", string.Empty),
                PmtMtd = PaymentMethod3Code.TRF,
                NbOfTxs = hl.TotalOrders.ToString(),
                CtrlSum = Utils.GetDecimalAmount(hl.TotalAmount.ToString()),
                CtrlSumSpecified = true,
                PmtTpInf = new PaymentTypeInformation19()
                {
                    SvcLvl = new ServiceLevel8Choice()
                    {
                        Item = "SEPA"
                    }
                },
                ReqdExctnDt = hl.PayDate,
                Dbtr = new PartyIdentification32()
                {
                    PstlAdr = new PostalAddress6()
                    {
                        Ctry = "GR"
                    },
                    Id = new Party6Choice()
                    {
                        Item = new OrganisationIdentification4()
                    }
                },
                DbtrAcct = new CashAccount16()
                {
                    Id = new AccountIdentification4Choice()
                    {
                        Item = hl.CompanyAccount
                    }
                },
                DbtrAgt = new BranchAndFinancialInstitutionIdentification4()
                {
                    FinInstnId = new FinancialInstitutionIdentification7()
                    {
                        BIC = "PIRBGRAA"
                    }
                }
            };

            LocalInstrument2Choice empSupp = new LocalInstrument2Choice();
            // The local instrument is a proprietary code chosen by contract type: "M" gives "SALA"
            // and every other value, null included, gives "SUPP".
            empSupp.Item = hl.ContractType == "M" ? "SALA" : "SUPP";
            empSupp.ItemElementName = ItemChoiceType5.Prtry;
            piInfo.PmtTpInf.LclInstrm = empSupp;

            // ...and organization's infos again...
            OrganisationIdentification4 p3 = new OrganisationIdentification4();
            // The debtor is identified by the same contract code used for the initiating party.
            GenericOrganisationIdentification1 p4 = new GenericOrganisationIdentification1() { Id = hl.ContractCode };
            p3.Othr = new GenericOrganisationIdentification1[] { p4 };
            piInfo.Dbtr.Id.Item = p3;

            #endregion


            // Transaction Processing Starts here
            List<CreditTransferTransactionInformation10> CreditTransferTransactionInfo = new List<CreditTransferTransactionInformation10>(1);
            CreditTransferTransactionInformation10 ctt;
            foreach (DetailLine item in dlList)
            {
                // One transaction is built per DetailLine. Its amount is in the header currency
                // and its creditor name is truncated to 140 characters. For contract type "M" the
                // unstructured remittance holds only the header description. Any other type adds
                // the three narrative fields after it.
                ctt = new CreditTransferTransactionInformation10()
                {
                    PmtId = new PaymentIdentification1()
                    {
                        EndToEndId = "NOTPROVIDED"
                    },
                    Amt = new AmountType3Choice()
                    {
                        Item = new ActiveOrHistoricCurrencyAndAmount()
                        {
                            Ccy = hl.Currency,
                            Value = Utils.GetDecimalAmount(item.OrderAmount.ToString())
                        }
                    },
                    CdtrAgt = new BranchAndFinancialInstitutionIdentification4()
                    {
                        FinInstnId = new FinancialInstitutionIdentification7()
                        {
                            BIC = "PIRBGRAA"
                        }
                    },
                    CdtrAcct = new CashAccount16()
                    {
                        Id = new AccountIdentification4Choice()
                        {
                            Item = item.OrderAccount
                        }
                    },
                    Cdtr = new PartyIdentification32()
                    {
                        Nm = item.CreditorName.Length <= fixedNameSize ? item.CreditorName : item.CreditorName.Substring(0, fixedNameSize)
                    },
                    RmtInf = new RemittanceInformation5()
                    {
                        Ustrd = hl.ContractType == "M" ? new string[] { hl.Description } : new string[] { hl.Description, item.Narative1, item.Narative2, item.Narative3 }
                    }
                };

                CreditTransferTransactionInfo.Add(ctt);
            }

            // The block's transactions are set only after the loop has finished, and the document
            // receives a one-element array holding this block.
            piInfo.CdtTrfTxInf = CreditTransferTransactionInfo.ToArray();
            PaymentInstructionList.Add(piInfo);
            DocContainer.CstmrCdtTrfInitn.PmtInf = PaymentInstructionList.ToArray();

            // converting Document to MemoryStream
            return ToXml(DocContainer);
        }

        /// <summary>
        /// A serializer is created for the static type T on every call.
        /// </summary>
        private static MemoryStream ToXml<T>(T po)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            MemoryStream memoryStream = new MemoryStream();
            // Serialize leaves the stream's position at the end of the written XML, so callers
            // must seek back to zero before reading from it.
            serializer.Serialize(memoryStream, po);
            return memoryStream;
        }
    }
    
    #endregion



}
