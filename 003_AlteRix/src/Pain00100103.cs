/*
 * Maps a pain.001.001.03 credit transfer file onto classes for XmlSerializer, whose property order
 * sets the element order. Data nests as Document, then CstmrCdtTrfInitn, then one GrpHdr plus
 * repeated PmtInf, each holding repeated CdtTrfTxInf. A null reference property is left out of the
 * output. Each CtrlSum is written only when its Specified flag is true. Choice elements hold an
 * object or string Item whose element name comes from the attribute type or a selector enum.
 */
using System;
using System.Xml.Serialization;

namespace AlteRix
{
    #region ISO 20022 pain.001.001.03 (Customer Credit Transfer Initiation)

    // Serialization classes of the public ISO 20022 schema pain.001.001.03, limited to the types
    // and members FormatXMLData fills. Element names and their order follow the schema.

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    [XmlRoot("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", IsNullable = false)]
    public class Document
    {
        public CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class CustomerCreditTransferInitiationV03
    {
        public GroupHeader32 GrpHdr { get; set; }

        /// <summary>
        /// The array is written as sibling PmtInf elements with no wrapping element.
        /// </summary>
        [XmlElement("PmtInf")]
        public PaymentInstructionInformation3[] PmtInf { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class GroupHeader32
    {
        public string MsgId { get; set; }

        /// <summary>
        /// Not nullable, so it is always written, as a full date and time.
        /// </summary>
        public DateTime CreDtTm { get; set; }

        /// <summary>
        /// A string, so the count appears exactly as given, for example "3".
        /// </summary>
        public string NbOfTxs { get; set; }

        public decimal CtrlSum { get; set; }

        /// <summary>
        /// XmlSerializer writes CtrlSum only when this is true, and never writes the flag itself.
        /// With CtrlSum 150 and the flag false, no CtrlSum element appears.
        /// </summary>
        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PartyIdentification32 InitgPty { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class PartyIdentification32
    {
        public string Nm { get; set; }

        /// <summary>
        /// Left null, the address element is omitted.
        /// </summary>
        public PostalAddress6 PstlAdr { get; set; }

        public Party6Choice Id { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class PostalAddress6
    {
        public string Ctry { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class Party6Choice
    {
        /// <summary>
        /// Only an OrganisationIdentification4 is mapped, as OrgId. An object of any other type
        /// makes serialization fail.
        /// </summary>
        [XmlElement("OrgId", typeof(OrganisationIdentification4))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class OrganisationIdentification4
    {
        [XmlElement("Othr")]
        public GenericOrganisationIdentification1[] Othr { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class GenericOrganisationIdentification1
    {
        public string Id { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class PaymentInstructionInformation3
    {
        public string PmtInfId { get; set; }

        /// <summary>
        /// Written as the member name, for example TRF.
        /// </summary>
        public PaymentMethod3Code PmtMtd { get; set; }

        public string NbOfTxs { get; set; }

        public decimal CtrlSum { get; set; }

        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PaymentTypeInformation19 PmtTpInf { get; set; }

        /// <summary>
        /// The date type writes only year, month and day, dropping the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime ReqdExctnDt { get; set; }

        public PartyIdentification32 Dbtr { get; set; }

        public CashAccount16 DbtrAcct { get; set; }

        public BranchAndFinancialInstitutionIdentification4 DbtrAgt { get; set; }

        [XmlElement("CdtTrfTxInf")]
        public CreditTransferTransactionInformation10[] CdtTrfTxInf { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public enum PaymentMethod3Code
    {
        CHK,
        TRF,
        TRA
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class PaymentTypeInformation19
    {
        public ServiceLevel8Choice SvcLvl { get; set; }

        public LocalInstrument2Choice LclInstrm { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class ServiceLevel8Choice
    {
        [XmlElement("Cd")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class LocalInstrument2Choice
    {
        /// <summary>
        /// Both names carry a string, so ItemElementName chooses the one written. Setting it to
        /// Prtry writes the same text as a Prtry element.
        /// </summary>
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to Cd, the enum's first member, when left unset.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType5 ItemElementName { get; set; }
    }

    /// <summary>
    /// A selector only, kept out of any generated schema.
    /// </summary>
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", IncludeInSchema = false)]
    public enum ItemChoiceType5
    {
        Cd,
        Prtry
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class CashAccount16
    {
        public AccountIdentification4Choice Id { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// An Item that is not a string has no mapped element, so the account must be given as its
        /// IBAN text.
        /// </summary>
        [XmlElement("IBAN", typeof(string))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class BranchAndFinancialInstitutionIdentification4
    {
        public FinancialInstitutionIdentification7 FinInstnId { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class FinancialInstitutionIdentification7
    {
        public string BIC { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class CreditTransferTransactionInformation10
    {
        public PaymentIdentification1 PmtId { get; set; }

        public AmountType3Choice Amt { get; set; }

        public BranchAndFinancialInstitutionIdentification4 CdtrAgt { get; set; }

        public PartyIdentification32 Cdtr { get; set; }

        public CashAccount16 CdtrAcct { get; set; }

        public RemittanceInformation5 RmtInf { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class PaymentIdentification1
    {
        public string EndToEndId { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class AmountType3Choice
    {
        [XmlElement("InstdAmt", typeof(ActiveOrHistoricCurrencyAndAmount))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        /// <summary>
        /// Written as an attribute and the amount as the element's text, so Ccy "EUR" with Value
        /// 12.5 gives an InstdAmt element carrying Ccy="EUR" and the text 12.5.
        /// </summary>
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public class RemittanceInformation5
    {
        /// <summary>
        /// Each string becomes its own Ustrd element.
        /// </summary>
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }
    }

    #endregion
}
