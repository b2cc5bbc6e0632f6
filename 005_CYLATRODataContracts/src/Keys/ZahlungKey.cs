/*
 * Payment key built on SimpleIdentityKeyBase that maps kZahlung onto the base Identifier and
 * splits values into new (0), existing (positive) and the shared Empty marker (-1).
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DebuggerDisplay("kZahlung: {kZahlung}")]
    [DataContract(Name = "ZahlungKey")]
    public class ZahlungKey : SimpleIdentityKeyBase<ZahlungKey>
    {
        /// <summary>
        /// Both are created once and the same instance is returned on every access, so they hold -1
        /// and 0 for the life of the process.
        /// </summary>
        public static ZahlungKey Empty { get; } = new ZahlungKey(-1);
        public static ZahlungKey New { get; } = new ZahlungKey(0);
        public ZahlungKey() : base(0)
        {
        }

        public ZahlungKey(int kZahlung) : base(kZahlung)
        {
        }

        /// <summary>
        /// Returns true, if Identifier is empty or zero
        /// </summary>
        /// <returns><c>true</c>, if Identifier is empty or zero, otherwise <c>false</c></returns>
        public override bool IsNew()
        {
            // Only identifier 0 counts as new; Empty with -1 is not new.
            return kZahlung == 0;
        }

        [Key]
        [DataMember(Name = "kZahlung")]
        public int kZahlung { get { return Identifier; } private set { Identifier = value; } }

        /// <summary>
        /// Only positive values exist, so Empty (-1) is neither new nor existing, while New (0) is
        /// new but not existing.
        /// </summary>
        public bool IsExisting => kZahlung > 0;
    }
}
