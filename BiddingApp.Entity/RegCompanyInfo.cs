/*
 * Holds one company registration record as a mutable object that serializes as a data contract,
 * with one nullable property for each column of the Reg_Company table plus four extra properties
 * with no column constant. The public constants pair that table name with column names, and each
 * column string is spelled exactly like the property it feeds, so code that maps columns to
 * properties by name only works while both spellings match. Every property is a plain get/set with
 * no validation, so whatever a caller assigns is kept as is. Equality and hashing look only at
 * CompanyID, so two instances with the same ID count as the same record however much their other
 * fields differ.
 */
using System;

namespace BiddingApp.Entity
{
  /// <summary>
  /// Two serialization styles apply: DataContractSerializer writes only the members marked
  /// DataMember, here the public properties, while field-based serializers that honour Serializable
  /// write the private backing fields, so renaming a private field changes only the second format.
  /// </summary>
  [Serializable]
  [System.Runtime.Serialization.DataContract]
  public class RegCompanyInfo
  {
    /// <summary>
    /// Table name for this record, kept next to the column constants so SQL or mapping code can
    /// build names from one place instead of string literals.
    /// </summary>
    public const string TABLE_REG_COMPANY = "Reg_Company";
    /// <summary>
    /// Column names; each value equals the matching property name with the same casing, for example
    /// F_BASEBANKNAME is "BaseBankNAME" and the property is BaseBankNAME, so renaming either side
    /// alone breaks any name-based column-to-property mapping.
    /// </summary>
    public const string F_COMPANYID = "CompanyID";
    public const string F_CODE = "Code";
    public const string F_NAME = "Name";
    public const string F_LAWDELEGATE = "LAWDELEGATE";
    public const string F_COUNTRYCODE = "CountryCode";
    public const string F_CITYCODE = "CityCode";
    /// <summary>
    /// This column feeds a decimal? property, not a string, although its name reads like a category
    /// code.
    /// </summary>
    public const string F_ECONOMYTYPE = "ECONOMYTYPE";
    public const string F_TAXCODE = "TaxCode";
    public const string F_CERTIFICATE = "CERTIFICATE";
    public const string F_ORGCODE = "OrgCode";
    public const string F_REGISTERMONEY = "RegisterMoney";
    public const string F_CURRENCYCODE = "CurrencyCode";
    public const string F_CURRENCYUNIT = "CurrencyUnit";
    public const string F_BASEBANKID = "BaseBankID";
    public const string F_BASEBANKPROVINCEID = "BaseBankProvinceID";
    public const string F_BASEBANKCITYID = "BaseBankCityID";
    public const string F_BASEBANKNAME = "BaseBankNAME";
    public const string F_BASEBANKNO = "BaseBankNO";
    public const string F_BASEBANKUSERNAME = "BaseBankUserName";
    public const string F_CONTACTPERSONNAME = "CONTACTPERSONNAME";
    public const string F_TEL = "TEL";
    public const string F_REGISTERADDRESS = "REGISTERADDRESS";
    public const string F_REGISTERPOSTCODE = "REGISTERPOSTCODE";
    public const string F_EMAIL = "Email";
    public const string F_UPDATER = "Updater";
    public const string F_INDUSTRYCODE = "IndustryCode";
    public const string F_CA = "CA";
    public const string F_CREDITGRADE = "CreditGrade";
    public const string F_COMPANYTYPE = "CompanyType";
    public const string F_CHECKER = "Checker";
    /// <summary>
    /// CheckTime and FOUNDTIME are the only columns read into DateTime? properties; the other
    /// time-like columns below stay strings.
    /// </summary>
    public const string F_CHECKTIME = "CheckTime";
    public const string F_PROVINCE = "PROVINCE";
    public const string F_CITY = "CITY";
    /// <summary>
    /// BUSINESSBEGINTIME and BUSINESSENDTIME feed string properties, so no date format is checked
    /// or parsed by this type.
    /// </summary>
    public const string F_BUSINESSBEGINTIME = "BUSINESSBEGINTIME";
    public const string F_BUSINESSENDTIME = "BUSINESSENDTIME";
    public const string F_SENDCERTORGAN = "SENDCERTORGAN";
    public const string F_OFFICEADDRESS = "OFFICEADDRESS";
    public const string F_OFFICEPOSTCODE = "OFFICEPOSTCODE";
    public const string F_FOUNDTIME = "FOUNDTIME";
    public const string F_CONTACTPERSONMOBILE = "CONTACTPERSONMOBILE";
    public const string F_FAX = "FAX";
    public const string F_URL = "URL";
    public const string F_LAWDELEGATEPOS = "LAWDELEGATEPOS";
    public const string F_LAWDELEGATEFUNC = "LAWDELEGATEFUNC";
    public const string F_LAWDELEGATEMOBILE = "LAWDELEGATEMOBILE";
    public const string F_MANAGER = "MANAGER";
    public const string F_PMPOSITION = "PMPOSITION";
    public const string F_MANAGERFUNC = "MANAGERFUNC";
    public const string F_MANAGERTEL = "MANAGERTEL";
    public const string F_MANAGERMOBLIE = "MANAGERMOBLIE";
    public const string F_TECHPERSON = "TECHPERSON";
    public const string F_TECHPERSONPOS = "TECHPERSONPOS";
    public const string F_TECHPERSONFUNC = "TECHPERSONFUNC";
    public const string F_TECHPERSONTEL = "TECHPERSONTEL";
    public const string F_TECHPERSONMOBLIE = "TECHPERSONMOBLIE";
    /// <summary>
    /// These four columns feed decimal? properties, so a null database value stays null instead of
    /// becoming zero.
    /// </summary>
    public const string F_BIGACCIDENTNUM = "BIGACCIDENTNUM";
    public const string F_ECONOMYLOSS = "ECONOMYLOSS";
    public const string F_DEADNUM = "DEADNUM";
    public const string F_BIGINJURY = "BIGINJURY";
    public const string F_INTRODUCE = "INTRODUCE";
    public const string F_AGENTNUMBER = "AGENTNUMBER";
    public const string F_ENNAME = "EnName";
    public const string F_ORGCODESENDCERT = "ORGCODESENDCERT";
    /// <summary>
    /// Validity time of the organisation-code certificate, held as a string property like the other
    /// SENDCERT time columns.
    /// </summary>
    public const string F_ORGCODESENDCERTVALITIME = "ORGCODESENDCERTVALITIME";
    public const string F_NICKNAME = "NickName";
    public const string F_TAXCODESENDCERTORGAN = "TAXCODESENDCERTORGAN";
    public const string F_TAXCODESENDCERTTIME = "TAXCODESENDCERTTIME";
    public const string F_SAFELICENSE = "SAFELICENSE";
    public const string F_SAFELICENSESENDORG = "SAFELICENSESENDORG";
    /// <summary>
    /// Last column constant; no constants exist for CompanyTypeName, LAWDELEGATEFUNCNAME,
    /// TECHPERSONFUNCNAME or CorpLevel, so name-based mapping driven by this list leaves those four
    /// unset.
    /// </summary>
    public const string F_SAFELICENSESENDORGVALIDTIME = "SAFELICENSESENDORGVALIDTIME";

    /// <summary>
    /// Parameterless constructor that sets nothing, so every field, CompanyID included, starts as
    /// null; a new instance therefore equals any other instance whose CompanyID is also null.
    /// </summary>
    public RegCompanyInfo()
    {
    }

    /// <summary>
    /// Record key and the only value Equals and GetHashCode read; the Description attribute stores
    /// the text "PrimaryKey" as metadata that reflection or TypeDescriptor can read, and it has no
    /// effect on serialization.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.Description("PrimaryKey")]
    public string CompanyID { get; set; }

    #region Model
    /// <summary>
    /// Backing fields for the Model region; reference types and nullable values both default to
    /// null, which is how a missing column value is told apart from an empty string or zero.
    /// </summary>
    private string _code;
    private string _name;
    private string _lawdelegate;
    private string _countrycode;
    private string _citycode;
    /// <summary>
    /// Nullable so an absent value stays distinct from an actual 0.
    /// </summary>
    private decimal? _economytype;
    private string _taxcode;
    private string _certificate;
    private string _orgcode;
    /// <summary>
    /// Amount kept as decimal? with no currency conversion; CurrencyCode and CurrencyUnit are
    /// separate strings and nothing here ties them to this value.
    /// </summary>
    private decimal? _registermoney;
    private string _currencycode;
    private string _currencyunit;
    private string _basebankid;
    private string _basebankprovinceid;
    private string _basebankcityid;
    private string _basebankname;
    private string _basebankno;
    private string _basebankusername;
    private string _contactpersonname;
    private string _tel;
    private string _registeraddress;
    private string _registerpostcode;
    private string _email;
    private string _updater;
    private string _industrycode;
    private string _ca;
    private string _creditgrade;
    private string _companytype;
    private string _checker;
    /// <summary>
    /// Only two fields use DateTime?, this one and _foundtime; all other date-like fields are
    /// strings.
    /// </summary>
    private DateTime? _checktime;
    private string _province;
    private string _city;
    private string _businessbegintime;
    private string _businessendtime;
    private string _sendcertorgan;
    private string _officeaddress;
    private string _officepostcode;
    private DateTime? _foundtime;
    private string _contactpersonmobile;
    private string _fax;
    private string _url;
    private string _lawdelegatepos;
    private string _lawdelegatefunc;
    private string _lawdelegatemobile;
    private string _manager;
    private string _pmposition;
    private string _managerfunc;
    private string _managertel;
    private string _managermoblie;
    private string _techperson;
    private string _techpersonpos;
    private string _techpersonfunc;
    private string _techpersontel;
    private string _techpersonmoblie;
    /// <summary>
    /// Counts are decimal? rather than int?, so fractional and negative values are accepted without
    /// complaint.
    /// </summary>
    private decimal? _bigaccidentnum;
    private decimal? _economyloss;
    private decimal? _deadnum;
    /// <summary>
    /// Mixed-case name, unlike the neighbouring fields; it backs the BIGINJURY property and only
    /// the property name reaches a data contract.
    /// </summary>
    private decimal? _bigInjury;
    private string _introduce;
    private string _agentnumber;
    private string _enName;
    private string _orgcodesendcert;
    private string _orgcodesendcertvalitime;
    private string _nickName;
    private string _taxCodeSendCertOrgan;
    private string _taxCodeSendCertTime;
    private string _safeLicense;
    private string _safeLicenseSendOrg;
    private string _safeLicenseSendOrgValidTime;

    /// <summary>
    /// DataMember is given no Name, so the contract member name is the property name; renaming any
    /// property changes the serialized form and breaks existing payloads or clients that use the
    /// old name.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string Code
    {
      get { return _code; }
      // Setter stores the value as given: no trimming, null check or length check, which holds for
      // every property in the Model region.
      set { _code = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string LAWDELEGATE
    {
      get { return _lawdelegate; }
      set { _lawdelegate = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CountryCode
    {
      get { return _countrycode; }
      set { _countrycode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CityCode
    {
      get { return _citycode; }
      set { _citycode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? ECONOMYTYPE
    {
      get { return _economytype; }
      set { _economytype = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TaxCode
    {
      get { return _taxcode; }
      set { _taxcode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CERTIFICATE
    {
      get { return _certificate; }
      set { _certificate = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string OrgCode
    {
      get { return _orgcode; }
      set { _orgcode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? RegisterMoney
    {
      get { return _registermoney; }
      set { _registermoney = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CurrencyCode
    {
      get { return _currencycode; }
      set { _currencycode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CurrencyUnit
    {
      get { return _currencyunit; }
      set { _currencyunit = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankID
    {
      get { return _basebankid; }
      set { _basebankid = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankProvinceID
    {
      get { return _basebankprovinceid; }
      set { _basebankprovinceid = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankCityID
    {
      get { return _basebankcityid; }
      set { _basebankcityid = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankNAME
    {
      get { return _basebankname; }
      set { _basebankname = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankNO
    {
      get { return _basebankno; }
      set { _basebankno = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BaseBankUserName
    {
      get { return _basebankusername; }
      set { _basebankusername = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CONTACTPERSONNAME
    {
      get { return _contactpersonname; }
      set { _contactpersonname = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TEL
    {
      get { return _tel; }
      set { _tel = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string REGISTERADDRESS
    {
      get { return _registeraddress; }
      set { _registeraddress = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string REGISTERPOSTCODE
    {
      get { return _registerpostcode; }
      set { _registerpostcode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string Email
    {
      get { return _email; }
      set { _email = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string Updater
    {
      get { return _updater; }
      set { _updater = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string IndustryCode
    {
      get { return _industrycode; }
      set { _industrycode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CA
    {
      get { return _ca; }
      set { _ca = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CreditGrade
    {
      get { return _creditgrade; }
      set { _creditgrade = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CompanyType
    {
      get { return _companytype; }
      set { _companytype = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string Checker
    {
      get { return _checker; }
      set { _checker = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public DateTime? CheckTime
    {
      get { return _checktime; }
      set { _checktime = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string PROVINCE
    {
      get { return _province; }
      set { _province = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CITY
    {
      get { return _city; }
      set { _city = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BUSINESSBEGINTIME
    {
      get { return _businessbegintime; }
      set { _businessbegintime = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string BUSINESSENDTIME
    {
      get { return _businessendtime; }
      set { _businessendtime = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string SENDCERTORGAN
    {
      get { return _sendcertorgan; }
      set { _sendcertorgan = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string OFFICEADDRESS
    {
      get { return _officeaddress; }
      set { _officeaddress = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string OFFICEPOSTCODE
    {
      get { return _officepostcode; }
      set { _officepostcode = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public DateTime? FOUNDTIME
    {
      get { return _foundtime; }
      set { _foundtime = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string CONTACTPERSONMOBILE
    {
      get { return _contactpersonmobile; }
      set { _contactpersonmobile = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string FAX
    {
      get { return _fax; }
      set { _fax = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string URL
    {
      get { return _url; }
      set { _url = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string LAWDELEGATEPOS
    {
      get { return _lawdelegatepos; }
      set { _lawdelegatepos = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string LAWDELEGATEFUNC
    {
      get { return _lawdelegatefunc; }
      set { _lawdelegatefunc = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string LAWDELEGATEMOBILE
    {
      get { return _lawdelegatemobile; }
      set { _lawdelegatemobile = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string MANAGER
    {
      get { return _manager; }
      set { _manager = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string PMPOSITION
    {
      get { return _pmposition; }
      set { _pmposition = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string MANAGERFUNC
    {
      get { return _managerfunc; }
      set { _managerfunc = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string MANAGERTEL
    {
      get { return _managertel; }
      set { _managertel = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string MANAGERMOBLIE
    {
      get { return _managermoblie; }
      set { _managermoblie = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSON
    {
      get { return _techperson; }
      set { _techperson = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSONPOS
    {
      get { return _techpersonpos; }
      set { _techpersonpos = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSONFUNC
    {
      get { return _techpersonfunc; }
      set { _techpersonfunc = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSONTEL
    {
      get { return _techpersontel; }
      set { _techpersontel = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSONMOBLIE
    {
      get { return _techpersonmoblie; }
      set { _techpersonmoblie = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? BIGACCIDENTNUM
    {
      get { return _bigaccidentnum; }
      set { _bigaccidentnum = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? ECONOMYLOSS
    {
      get { return _economyloss; }
      set { _economyloss = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? DEADNUM
    {
      get { return _deadnum; }
      set { _deadnum = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public decimal? BIGINJURY
    {
      get { return _bigInjury; }
      set { _bigInjury = value; }
    }

    [System.Runtime.Serialization.DataMember]
    public string INTRODUCE
    {
      get { return _introduce; }
      set { _introduce = value; }
    }

    /// <summary>
    ///AGENTNUMBER
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string AGENTNUMBER
    {
      // Getter returns the stored string unchanged, null included.
      get { return _agentnumber; }
      set { _agentnumber = value; }
    }

    [System.Runtime.Serialization.DataMember]
    public string EnName
    {
      get { return _enName; }
      set { _enName = value; }
    }

    [System.Runtime.Serialization.DataMember]
    public string ORGCODESENDCERT
    {
      get { return _orgcodesendcert; }
      set { _orgcodesendcert = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string ORGCODESENDCERTVALITIME
    {
      get { return _orgcodesendcertvalitime; }
      set { _orgcodesendcertvalitime = value; }
    }

    [System.Runtime.Serialization.DataMember]
    public string NickName
    {
      get { return _nickName; }
      set { _nickName = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TAXCODESENDCERTORGAN
    {
      get { return _taxCodeSendCertOrgan; }
      set { _taxCodeSendCertOrgan = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string TAXCODESENDCERTTIME
    {
      get { return _taxCodeSendCertTime; }
      set { _taxCodeSendCertTime = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string SAFELICENSE
    {
      get { return _safeLicense; }
      set { _safeLicense = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string SAFELICENSESENDORG
    {
      get { return _safeLicenseSendOrg; }
      set { _safeLicenseSendOrg = value; }
    }
    [System.Runtime.Serialization.DataMember]
    public string SAFELICENSESENDORGVALIDTIME
    {
      // Last Model property; all Model properties have a column constant and a DataMember marker.
      get { return _safeLicenseSendOrgValidTime; }
      set { _safeLicenseSendOrgValidTime = value; }
    }
    #endregion Model

    /// <summary>
    /// Identity is CompanyID alone: another RegCompanyInfo, or an instance of a subclass, with the
    /// same ID returns true even if every other property differs.
    /// </summary>
    public override bool Equals(object obj)
    {
      // Using as makes both a null argument and an object of an unrelated type fall to the false
      // branch without throwing.
      RegCompanyInfo companyInfo = obj as RegCompanyInfo;
      if (null == companyInfo)
      {
        return false;
      }
      // String == compares ordinally and case-sensitively, so "A1" and "a1" differ, and two
      // instances whose CompanyID is null are equal.
      return companyInfo.CompanyID == this.CompanyID;
    }

    /// <summary>
    /// Kept in line with Equals so instances with the same ID land in the same bucket of a
    /// Dictionary or HashSet; CompanyID is settable, so changing it after insertion leaves the
    /// object under its old hash and lookups stop finding it.
    /// </summary>
    public override int GetHashCode()
    {
        // A null ID hashes like string.Empty; null and "" then share a hash code but Equals still
        // tells them apart, which hashing rules allow.
        return (CompanyID ?? string.Empty).GetHashCode();
    }

    /// <summary>
    /// Extra display values with no column constant: CompanyTypeName sits beside CompanyType, and
    /// LAWDELEGATEFUNCNAME and TECHPERSONFUNCNAME sit beside LAWDELEGATEFUNC and TECHPERSONFUNC;
    /// nothing in this type keeps each pair in sync, so setting a code leaves its name text
    /// unchanged.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string CompanyTypeName { get; set; }

    /// <summary>
    /// 法定代表人职称
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string LAWDELEGATEFUNCNAME { get; set; }

    /// <summary>
    /// 技术负责人职称
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string TECHPERSONFUNCNAME { get; set; }

    /// <summary>
    /// Serialized like the other properties but outside the Model region and with no column
    /// constant; it is read by neither Equals nor GetHashCode.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string CorpLevel { get; set; }
  }
}
