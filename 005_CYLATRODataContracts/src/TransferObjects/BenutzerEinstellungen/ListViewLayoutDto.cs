using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen.GridLayout;
using CYLATRO.Identity.Abstractions;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;

/// <summary>
/// Saved grid layout for a user and a layout setting.
/// </summary>
[DataContract(Name = "ListViewLayoutDto")]
public class ListViewLayoutDto : IDeepCloneable<ListViewLayoutDto>
{
	public ListViewLayoutDto() { }

	/// <summary>
	/// LayoutValue is copied by reference, so the clone and the original share one GridLayout
	/// instance.
	/// </summary>
	public ListViewLayoutDto(ListViewLayoutDto listViewLayoutDto)
	{
		LayoutSettingKey = listViewLayoutDto.LayoutSettingKey;
		BenutzerKey = listViewLayoutDto.BenutzerKey;
		LayoutValue = listViewLayoutDto.LayoutValue;
		ListViewLayoutKey = listViewLayoutDto.ListViewLayoutKey;
	}

	[DataMember(Name = "LayoutSettingKey")]
	public LayoutSettingKey LayoutSettingKey { get; set; }

	[DataMember(Name = "ListViewLayoutKey")]
	public ListViewLayoutKey ListViewLayoutKey { get; set; }

	[DataMember(Name = "LayoutValue")]
	public GridLayout.GridLayout LayoutValue { get; set; }

	[DataMember(Name = "BenutzerKey")]
	public BenutzerKey BenutzerKey { get; set; }

	/// <summary>
	/// Despite the name, changes to the LayoutValue of the clone also show in the original.
	/// </summary>
	public ListViewLayoutDto DeepClone()
	{
		return new ListViewLayoutDto(this);
	}
}
