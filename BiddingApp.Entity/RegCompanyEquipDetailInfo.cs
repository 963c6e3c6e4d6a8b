/*
 * Describes one piece of a company's equipment as a mutable record. Names, type, address,
 * category, producer and use status are strings, the numeric figures are nullable decimals,
 * ServiceTime is a nullable int and OUTTIME a nullable DateTime. Constants give a table name and
 * one string per property. Serialization works by field and by data contract, and equality rests
 * on RecID alone.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace BiddingApp.Entity
{
	[Serializable]
	[DataContract]
	public class RegCompanyEquipDetailInfo
	{
		public RegCompanyEquipDetailInfo()
		{
		}
		public const string TABLE_REG_COMPANYEQUIPDETAIL = "Reg_CompanyEQUIPDETAIL";
		public const string F_RECID = "RecID";
		public const string F_COMPANYID = "CompanyID";
		public const string F_EQUIPMENTNAME = "EQUIPMENTNAME";
		/// <summary>
		/// F_EQUIPMENGTYPE and the EQUIPMENGTYPE property share this exact text, which is also the
		/// data-contract member name, so renaming one without the other breaks the match.
		/// </summary>
		public const string F_EQUIPMENGTYPE = "EQUIPMENGTYPE";
		public const string F_RATE = "RATE";
		public const string F_EQUIPMENTSUM = "EQUIPMENTSUM";
		public const string F_EQUIPMENTADDRESS = "EQUIPMENTADDRESS";
		public const string F_EQUIPMENTINIT = "EQUIPMENTINIT";
		public const string F_EQUIPMENTPURITY = "EQUIPMENTPURITY";
		public const string F_OUTTIME = "OUTTIME";
		public const string F_DEVICECATEGORY = "DeviceCategory";
		public const string F_PRODUCER = "Producer";
		public const string F_SERVICETIME = "ServiceTime";
		public const string F_USESTATUS = "UseStatus";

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
		[DataMember]
		public string EQUIPMENTNAME
		{
			get { return _EQUIPMENTNAME; }
			set { _EQUIPMENTNAME = value; }
		}
		[DataMember]
		public string EQUIPMENGTYPE
		{
			get { return _EQUIPMENGTYPE; }
			set { _EQUIPMENGTYPE = value; }
		}
		[DataMember]
		public decimal? RATE
		{
			get { return _RATE; }
			set { _RATE = value; }
		}
		[DataMember]
		public decimal? EQUIPMENTSUM
		{
			get { return _EQUIPMENTSUM; }
			set { _EQUIPMENTSUM = value; }
		}
		[DataMember]
		public string EQUIPMENTADDRESS
		{
			get { return _EQUIPMENTADDRESS; }
			set { _EQUIPMENTADDRESS = value; }
		}
		[DataMember]
		public decimal? EQUIPMENTINIT
		{
			get { return _EQUIPMENTINIT; }
			set { _EQUIPMENTINIT = value; }
		}
		[DataMember]
		public decimal? EQUIPMENTPURITY
		{
			get { return _EQUIPMENTPURITY; }
			set { _EQUIPMENTPURITY = value; }
		}
		[DataMember]
		public DateTime? OUTTIME
		{
			get { return _OUTTIME; }
			set { _OUTTIME = value; }
		}
		[DataMember]
		public string DeviceCategory
		{
			get { return _DeviceCategory; }
			set { _DeviceCategory = value; }
		}
		[DataMember]
		public string Producer
		{
			get { return _Producer; }
			set { _Producer = value; }
		}
		/// <summary>
		/// ServiceTime is an int?, unlike the decimal? figures, so it holds only whole numbers;
		/// assigning from a decimal needs an explicit cast, which truncates, e.g. 2.9m becomes 2.
		/// </summary>
		[DataMember]
		public int? ServiceTime
		{
			get { return _ServiceTime; }
			set { _ServiceTime = value; }
		}
		[DataMember]
		public string UseStatus
		{
			get { return _UseStatus; }
			set { _UseStatus = value; }
		}

		/// <summary>
		/// Returns false for null or a foreign type; records with equal RecID match whatever their
		/// other fields hold.
		/// </summary>
		public override bool Equals(object obj)
		{
			RegCompanyEquipDetailInfo info = obj as RegCompanyEquipDetailInfo;
			if(null == info)
				return false;
			return info.RecID == this.RecID;
		}

		/// <summary>
		/// A null RecID hashes as the empty string, keeping equal records on equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return (RecID ?? string.Empty).GetHashCode();
		}

		private string _RecID;
		private string _CompanyID;
		private string _EQUIPMENTNAME;
		private string _EQUIPMENGTYPE;
		private decimal? _RATE;
		private decimal? _EQUIPMENTSUM;
		private string _EQUIPMENTADDRESS;
		private decimal? _EQUIPMENTINIT;
		private decimal? _EQUIPMENTPURITY;
		private DateTime? _OUTTIME;
		private string _DeviceCategory;
		private string _Producer;
		private int? _ServiceTime;
		private string _UseStatus;
	}

}
