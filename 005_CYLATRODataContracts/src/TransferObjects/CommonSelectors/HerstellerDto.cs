/*
 * Serializable Hersteller record with name, web data, a sort value and per-language entries; each
 * DataMember has no Name, so it serializes under its property name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
	[DataContract]
	public class HerstellerDto
	{
		[DataMember]
		public HerstellerKey HerstellerKey { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string WebsiteUrl { get; set; }

		[DataMember]
		public string UrlPath { get; set; }

		[DataMember]
		public int Sort { get; set; }

		[DataMember]
		public List<HerstellerspracheDto> Herstellersprachen { get; set; }
	}
}
