/*
 * Carries one lot as ten optional values held in auto-properties, with no logic beyond storage.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
	/// <summary>
	/// No Name is given here, so the contract name defaults to the class name.
	/// </summary>
	[DataContract]
	[Serializable]
	public class LotModel
	{
		[DataMember(IsRequired = false)]
		public long Id
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public long? CategoryId
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public string Identifier
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public string Name
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public string Description
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public string AdditionalInformation
		{
			get;
			set;
		}

		/// <summary>
		/// BasePrice and BasePriceVAT are independent nullable decimals, and neither is computed
		/// from the other.
		/// </summary>
		[DataMember(IsRequired = false)]
		public decimal? BasePrice
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public decimal? BasePriceVAT
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public int? LotNumber
		{
			get;
			set;
		}

		[DataMember(IsRequired = false)]
		public bool? IsCategoryInherited
		{
			get;
			set;
		}
	}
}
