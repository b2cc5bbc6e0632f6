/*
 * Foreign key that reads its target key from a referenced entity on every access, so it follows
 * later changes to that entity's key; hashing uses the entity itself.
 */
using System;

namespace CYLATRO.Data.Contracts.Keys
{
    public sealed class ReferenceForeignKey<TKey> : ForeignKeyBase<TKey>
        where TKey : class
    {
        private readonly IKeyReferenceEntity<TKey> _referenceEntity;

        public ReferenceForeignKey(IKeyReferenceEntity<TKey> referenceEntity)
        {
            _referenceEntity = referenceEntity ?? throw new ArgumentNullException(nameof(referenceEntity));
        }

        public override TKey Reference => this._referenceEntity.Key;

        public override int GetHashCode()
        {
            return _referenceEntity.GetHashCode();
        }
    }
}
