/*
 * Holds one set of per-company staffing and certification counts as a plain mutable record. It
 * also carries a table-name string and one string constant per property that repeats that
 * property's name. Every count is a nullable decimal, so an unset figure stays null instead of
 * reading as zero; the company key and year are strings. Instances serialize both by field,
 * through [Serializable], and by contract, through [DataContract] with [DataMember] on each
 * property. Two instances are equal only when their RecID values match.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace BiddingApp.Entity
{
	/// <summary>
	/// Both serialization styles apply: [Serializable] writes the private fields below, so renaming
	/// a field changes that format, while [DataContract] writes only the [DataMember] properties
	/// under their property names, so renaming a property changes the contract.
	/// </summary>
	[Serializable]
	[DataContract]
	public class RegCompanyEMPSurveyInfo
	{
		/// <summary>
		/// DataContractSerializer and binary deserialization create instances without running this
		/// constructor, so setup added here would not reach deserialized objects; as written, every
		/// field simply starts at null.
		/// </summary>
		public RegCompanyEMPSurveyInfo()
		{
		}
		/// <summary>
		/// These are compile-time constants, so their values are copied into each assembly that
		/// uses them; a changed string only reaches callers once they are rebuilt.
		/// </summary>
		public const string TABLE_REG_COMPANYEMPSURVEY = "Reg_CompanyEMPSURVEY";
		/// <summary>
		/// Each F_ value repeats its property's name with the same casing, e.g. F_PRJ_CHUJISUM is
		/// "PRJ_CHUJISUM"; keep each pair in step when renaming either.
		/// </summary>
		public const string F_RECID = "RecID";
		public const string F_COMPANYID = "CompanyID";
		public const string F_YEAREMPSUM = "YEAREMPSUM";
		public const string F_YEARRETIREMENTSUM = "YEARRETIREMENTSUM";
		public const string F_MIDDLEEMPSUM = "MIDDLEEMPSUM";
		public const string F_YEARAVERAGESUM = "YEARAVERAGESUM";
		public const string F_MANAGERSUM = "MANAGERSUM";
		public const string F_HAVEFUNCTIONSUM = "HAVEFUNCTIONSUM";
		public const string F_MIDFUNCTIONSUM = "MIDFUNCTIONSUM";
		public const string F_ADVFUNCTIONSUM = "ADVFUNCTIONSUM";
		public const string F_PRJMANAGERSUM = "PRJMANAGERSUM";
		public const string F_PRJMANAGERFIRSTSUM = "PRJMANAGERFIRSTSUM";
		public const string F_PRJMANAGERSECONDSUM = "PRJMANAGERSECONDSUM";
		public const string F_PRJMANAGERTHIRDSUM = "PRJMANAGERTHIRDSUM";
		public const string F_PRJTECHNOLOGYSUM = "PRJTECHNOLOGYSUM";
		public const string F_USERETIREMENTTECHSUM = "USERETIREMENTTECHSUM";
		public const string F_PRJMIDFUNCTIONSUM = "PRJMIDFUNCTIONSUM";
		public const string F_RPJADVFUNCTIONSUM = "RPJADVFUNCTIONSUM";
		public const string F_JOBSUM = "JOBSUM";
		public const string F_JOBCERTIFICATESUM = "JOBCERTIFICATESUM";
		public const string F_QUACHECKSUM = "QUACHECKSUM";
		public const string F_QUACHECKCERTIFCATESUM = "QUACHECKCERTIFCATESUM";
		public const string F_BUDGETSUM = "BUDGETSUM";
		public const string F_BUDGETCERTIFICATESUM = "BUDGETCERTIFICATESUM";
		public const string F_SAFETYSUM = "SAFETYSUM";
		public const string F_SAFETYCERTIFICATESUM = "SAFETYCERTIFICATESUM";
		public const string F_PRJ_CHUJISUM = "PRJ_CHUJISUM";
		public const string F_PRJ_QITASUM = "PRJ_QITASUM";
		public const string F_CURRENTYEAR = "CURRENTYEAR";

		/// <summary>
		/// PrimaryKey
		/// </summary>
		[DataMember, Description("PrimaryKey")]
		public string RecID
		{
			// RecID is the only value Equals and GetHashCode read; changing it while the object is
			// in a hash-based set or is a dictionary key leaves it filed under the old hash, so
			// set it before adding.
			get { return _RecID; }
			set { _RecID = value; }
		}
		[DataMember]
		public string CompanyID
		{
			get { return _CompanyID; }
			set { _CompanyID = value; }
		}
		/// <summary>
		/// Null means the figure was not supplied; adding decimal? values yields null if any
		/// operand is null, e.g. 5 + null is null, so callers summing counts must decide how to
		/// treat missing ones.
		/// </summary>
		[DataMember]
		public decimal? YEAREMPSUM
		{
			get { return _YEAREMPSUM; }
			set { _YEAREMPSUM = value; }
		}
		[DataMember]
		public decimal? YEARRETIREMENTSUM
		{
			get { return _YEARRETIREMENTSUM; }
			set { _YEARRETIREMENTSUM = value; }
		}
		[DataMember]
		public decimal? MIDDLEEMPSUM
		{
			get { return _MIDDLEEMPSUM; }
			set { _MIDDLEEMPSUM = value; }
		}
		[DataMember]
		public decimal? YEARAVERAGESUM
		{
			get { return _YEARAVERAGESUM; }
			set { _YEARAVERAGESUM = value; }
		}
		[DataMember]
		public decimal? MANAGERSUM
		{
			get { return _MANAGERSUM; }
			set { _MANAGERSUM = value; }
		}
		[DataMember]
		public decimal? HAVEFUNCTIONSUM
		{
			get { return _HAVEFUNCTIONSUM; }
			set { _HAVEFUNCTIONSUM = value; }
		}
		[DataMember]
		public decimal? MIDFUNCTIONSUM
		{
			get { return _MIDFUNCTIONSUM; }
			set { _MIDFUNCTIONSUM = value; }
		}
		[DataMember]
		public decimal? ADVFUNCTIONSUM
		{
			get { return _ADVFUNCTIONSUM; }
			set { _ADVFUNCTIONSUM = value; }
		}
		[DataMember]
		public decimal? PRJMANAGERSUM
		{
			get { return _PRJMANAGERSUM; }
			set { _PRJMANAGERSUM = value; }
		}
		[DataMember]
		public decimal? PRJMANAGERFIRSTSUM
		{
			get { return _PRJMANAGERFIRSTSUM; }
			set { _PRJMANAGERFIRSTSUM = value; }
		}
		[DataMember]
		public decimal? PRJMANAGERSECONDSUM
		{
			get { return _PRJMANAGERSECONDSUM; }
			set { _PRJMANAGERSECONDSUM = value; }
		}
		[DataMember]
		public decimal? PRJMANAGERTHIRDSUM
		{
			get { return _PRJMANAGERTHIRDSUM; }
			set { _PRJMANAGERTHIRDSUM = value; }
		}
		[DataMember]
		public decimal? PRJTECHNOLOGYSUM
		{
			get { return _PRJTECHNOLOGYSUM; }
			set { _PRJTECHNOLOGYSUM = value; }
		}
		[DataMember]
		public decimal? USERETIREMENTTECHSUM
		{
			get { return _USERETIREMENTTECHSUM; }
			set { _USERETIREMENTTECHSUM = value; }
		}
		[DataMember]
		public decimal? PRJMIDFUNCTIONSUM
		{
			get { return _PRJMIDFUNCTIONSUM; }
			set { _PRJMIDFUNCTIONSUM = value; }
		}
		[DataMember]
		public decimal? RPJADVFUNCTIONSUM
		{
			get { return _RPJADVFUNCTIONSUM; }
			set { _RPJADVFUNCTIONSUM = value; }
		}
		[DataMember]
		public decimal? JOBSUM
		{
			get { return _JOBSUM; }
			set { _JOBSUM = value; }
		}
		[DataMember]
		public decimal? JOBCERTIFICATESUM
		{
			get { return _JOBCERTIFICATESUM; }
			set { _JOBCERTIFICATESUM = value; }
		}
		[DataMember]
		public decimal? QUACHECKSUM
		{
			get { return _QUACHECKSUM; }
			set { _QUACHECKSUM = value; }
		}
		[DataMember]
		public decimal? QUACHECKCERTIFCATESUM
		{
			get { return _QUACHECKCERTIFCATESUM; }
			set { _QUACHECKCERTIFCATESUM = value; }
		}
		[DataMember]
		public decimal? BUDGETSUM
		{
			get { return _BUDGETSUM; }
			set { _BUDGETSUM = value; }
		}
		[DataMember]
		public decimal? BUDGETCERTIFICATESUM
		{
			get { return _BUDGETCERTIFICATESUM; }
			set { _BUDGETCERTIFICATESUM = value; }
		}
		[DataMember]
		public decimal? SAFETYSUM
		{
			get { return _SAFETYSUM; }
			set { _SAFETYSUM = value; }
		}
		[DataMember]
		public decimal? SAFETYCERTIFICATESUM
		{
			get { return _SAFETYCERTIFICATESUM; }
			set { _SAFETYCERTIFICATESUM = value; }
		}
		[DataMember]
		public decimal? PRJ_CHUJISUM
		{
			get { return _PRJ_CHUJISUM; }
			set { _PRJ_CHUJISUM = value; }
		}
		[DataMember]
		public decimal? PRJ_QITASUM
		{
			get { return _PRJ_QITASUM; }
			set { _PRJ_QITASUM = value; }
		}
		[DataMember]
		public string CURRENTYEAR
		{
			get { return _CURRENTYEAR; }
			set { _CURRENTYEAR = value; }
		}

		/// <summary>
		/// Uses as, so a null argument or an object of another type returns false, while a subclass
		/// instance with the same RecID counts as equal. Other properties are ignored: records with
		/// RecID "A" but different CompanyID are equal, and so are two records whose RecID is null.
		/// </summary>
		public override bool Equals(object obj)
		{
			RegCompanyEMPSurveyInfo info = obj as RegCompanyEMPSurveyInfo;
			if(null == info)
				return false;
			return info.RecID == this.RecID;
		}

		/// <summary>
		/// Hashes RecID, using the empty string when it is null so no exception is thrown; null and
		/// "" then hash alike, though Equals keeps them apart, which hashing allows.
		/// </summary>
		public override int GetHashCode()
		{
			return (RecID ?? string.Empty).GetHashCode();
		}

		private string _RecID;
		private string _CompanyID;
		private decimal? _YEAREMPSUM;
		private decimal? _YEARRETIREMENTSUM;
		private decimal? _MIDDLEEMPSUM;
		private decimal? _YEARAVERAGESUM;
		private decimal? _MANAGERSUM;
		private decimal? _HAVEFUNCTIONSUM;
		private decimal? _MIDFUNCTIONSUM;
		private decimal? _ADVFUNCTIONSUM;
		private decimal? _PRJMANAGERSUM;
		private decimal? _PRJMANAGERFIRSTSUM;
		private decimal? _PRJMANAGERSECONDSUM;
		private decimal? _PRJMANAGERTHIRDSUM;
		private decimal? _PRJTECHNOLOGYSUM;
		private decimal? _USERETIREMENTTECHSUM;
		private decimal? _PRJMIDFUNCTIONSUM;
		private decimal? _RPJADVFUNCTIONSUM;
		private decimal? _JOBSUM;
		private decimal? _JOBCERTIFICATESUM;
		private decimal? _QUACHECKSUM;
		private decimal? _QUACHECKCERTIFCATESUM;
		private decimal? _BUDGETSUM;
		private decimal? _BUDGETCERTIFICATESUM;
		private decimal? _SAFETYSUM;
		private decimal? _SAFETYCERTIFICATESUM;
		private decimal? _PRJ_CHUJISUM;
		private decimal? _PRJ_QITASUM;
		private string _CURRENTYEAR;
	}

}
