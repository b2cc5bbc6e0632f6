using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen.GridLayout;
using CYLATRO.Identity.Abstractions;
using System.IO;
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
	/// LayoutValue is copied into a new GridLayout instance, so the clone and the original do not
	/// share it.
	/// </summary>
	public ListViewLayoutDto(ListViewLayoutDto listViewLayoutDto)
	{
		LayoutSettingKey = listViewLayoutDto.LayoutSettingKey;
		BenutzerKey = listViewLayoutDto.BenutzerKey;
		LayoutValue = CloneLayout(listViewLayoutDto.LayoutValue);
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
	/// Changes to the LayoutValue of the clone do not show in the original.
	/// </summary>
	public ListViewLayoutDto DeepClone()
	{
		return new ListViewLayoutDto(this);
	}

	private static GridLayout.GridLayout CloneLayout(GridLayout.GridLayout layout)
	{
		if (layout == null)
			return null;
		var serializer = new DataContractSerializer(layout.GetType());
		using var stream = new MemoryStream();
		serializer.WriteObject(stream, layout);
		stream.Position = 0;
		return (GridLayout.GridLayout)serializer.ReadObject(stream);
	}
}
