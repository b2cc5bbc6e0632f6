using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys;

/// <summary>
/// This key is identified only by the text cAttributeId, and comparison is ordinal and
/// case-sensitive.
/// </summary>
[Serializable]
[DataContract(Name = "ScxFeldKey")]
public class ScxFeldKey : IdentityKeyBase<ScxFeldKey>
{
    /// <summary>
    /// Null, empty and whitespace-only ids throw ArgumentException, so a constructed key always has
    /// a non-blank id.
    /// </summary>
    public ScxFeldKey(string cAttributeId)
    {
        if (string.IsNullOrWhiteSpace(cAttributeId) || string.IsNullOrEmpty(cAttributeId))
        {
            throw new ArgumentException("cAttributeId");
        }

        this.cAttributeId = cAttributeId;
    }

    /// <summary>
    /// This Equals implementation should not be confused with Equals(BLL.Key other).
    /// It is here to implement the System.Object.Equals specification.
    /// We could remove it, but we want to make sure that no one adds possibly
    /// broken code.
    /// </summary>
    /// <param name="obj">an object to compare with this instance.</param>
    /// <returns>true if obj is equal to this instance; otherwise, false</returns>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((ScxFeldKey)obj);
    }

    public override int GetHashCode()
    {
        // Hashing uses the same single field as equality, so equal keys hash alike.
        return this.cAttributeId.GetHashCode();
    }

    [Key]
    [DataMember(Name = "cAttributeId")]
    public string cAttributeId { get; internal set; }

    /// <summary>
    /// This always returns false, so the IsNew check in Equals never blocks a match.
    /// </summary>
    public override bool IsNew()
    {
        return false;
    }

    public override bool Equals(ScxFeldKey other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return !this.IsNew() && this.cAttributeId == other.cAttributeId;
    }
}
