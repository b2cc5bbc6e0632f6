/*
 * Key for a sales order line that keeps its number in the base Identifier under the member name
 * kAuftragPosition, and offers it through IPositionKey as a value type the caller chooses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DebuggerDisplay("kAuftragPosition: {" + nameof(kAuftragPosition) + "}")]
    [DataContract(Name = nameof(VerkaufAuftragPositionKey))]
    public class VerkaufAuftragPositionKey : SimpleIdentityKeyBase<VerkaufAuftragPositionKey>, IPositionKey
    {
        public VerkaufAuftragPositionKey()
            : base(0)
        {
        }

        public VerkaufAuftragPositionKey(int kAuftragPosition) : base(kAuftragPosition)
        {
        }

        [Key]
        [DataMember(Name = nameof(kAuftragPosition))]
        public int kAuftragPosition { get => Identifier; private set => Identifier = value; }

        /// <summary>
        /// Boxes the int and then unboxes it as T, so only GetKey&lt;int&gt;() succeeds;
        /// GetKey&lt;long&gt;() throws InvalidCastException, because a boxed int can't be unboxed
        /// to another type.
        /// </summary>
        public T GetKey<T>() where T : struct
        {
            return (T)(object)kAuftragPosition;
        }

        public static VerkaufAuftragPositionKey Empty = new VerkaufAuftragPositionKey();
    }
}
