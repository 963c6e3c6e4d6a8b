/*
 * Keeps a company's equipment summary as a mutable record with string keys and nullable-decimal
 * rates and figures, plus a table name and one name string per property. It serializes by field
 * and by data contract, and two instances are equal only when their RecID values match.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace BiddingApp.Entity
{
	[Serializable]
	[DataContract]
	public class RegCompanyEquipSurveyInfo
	{
		public RegCompanyEquipSurveyInfo()
		{
		}
		public const string TABLE_REG_COMPANYEQUIPSURVEY = "Reg_CompanyEQUIPSURVEY";
		public const string F_RECID = "RecID";
		public const string F_COMPANYID = "CompanyID";
		public const string F_MECHANICSETSUM = "MECHANICSETSUM";
		public const string F_MECHANICSETRATE = "MECHANICSETRATE";
		public const string F_MECHANICSETINIT = "MECHANICSETINIT";
		public const string F_MECHANICSETPURITY = "MECHANICSETPURITY";
		public const string F_KINETICSETRATE = "KINETICSETRATE";
		public const string F_PURITYTECHRATE = "PURITYTECHRATE";

		/// <summary>
		/// PrimaryKey
		/// </summary>
		[DataMember, Description("PrimaryKey")]
		public string RecID
		{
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
		/// Unlike the other figures, MECHANICSETSUM is a string, so it accepts any text and cannot
		/// be summed or compared numerically without parsing; as strings, "12" sorts before "9".
		/// </summary>
		[DataMember]
		public string MECHANICSETSUM
		{
			get { return _MECHANICSETSUM; }
			set { _MECHANICSETSUM = value; }
		}
		[DataMember]
		public decimal? MECHANICSETRATE
		{
			get { return _MECHANICSETRATE; }
			set { _MECHANICSETRATE = value; }
		}
		[DataMember]
		public decimal? MECHANICSETINIT
		{
			get { return _MECHANICSETINIT; }
			set { _MECHANICSETINIT = value; }
		}
		[DataMember]
		public decimal? MECHANICSETPURITY
		{
			get { return _MECHANICSETPURITY; }
			set { _MECHANICSETPURITY = value; }
		}
		[DataMember]
		public decimal? KINETICSETRATE
		{
			get { return _KINETICSETRATE; }
			set { _KINETICSETRATE = value; }
		}
		[DataMember]
		public decimal? PURITYTECHRATE
		{
			get { return _PURITYTECHRATE; }
			set { _PURITYTECHRATE = value; }
		}

		/// <summary>
		/// Returns false for null or another type and true whenever RecIDs match, including when
		/// both are null.
		/// </summary>
		public override bool Equals(object obj)
		{
			RegCompanyEquipSurveyInfo info = obj as RegCompanyEquipSurveyInfo;
			if(null == info)
				return false;
			return info.RecID == this.RecID;
		}

		/// <summary>
		/// A null RecID falls back to the empty string's hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (RecID ?? string.Empty).GetHashCode();
		}

		private string _RecID;
		private string _CompanyID;
		private string _MECHANICSETSUM;
		private decimal? _MECHANICSETRATE;
		private decimal? _MECHANICSETINIT;
		private decimal? _MECHANICSETPURITY;
		private decimal? _KINETICSETRATE;
		private decimal? _PURITYTECHRATE;
	}

}
