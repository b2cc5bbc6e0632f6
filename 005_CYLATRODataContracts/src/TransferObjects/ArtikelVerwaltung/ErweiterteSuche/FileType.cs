/*
 * Kinds of file (upload, download and media) pinned to 0, 1 and 2, so stored integers keep their
 * meaning, with German display labels.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[Serializable]
[DataContract(Name = "FileType")]
public enum FileType
{
    [EnumMember]
    [Display(Name = "Uploaddatei")]
    UploadFile = 0,

    [EnumMember]
    [Display(Name = "Downloaddatei")]
    DownloadFile = 1,

    [EnumMember]
    [Display(Name = "Mediendatei")]
    MediaFile = 2
}
