/*
 * Holds one shipping group of an account; Name and Standard are editable, while Id and the account
 * key come only from Init.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Entities.dbo.Table;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>A shipping group of an Amazon account (dbo.pf_amazon_versandgruppen).</summary>
    public sealed class AmazonVersandgruppeModel : IVersandgruppeModel
    {
        /// <summary>
        /// 0 for a group not yet stored; the factory then inserts it instead of updating.
        /// </summary>
        public int Id { get; private set; }
        public AmazonUserKey ForeignKey { get; private set; }
        public string Name { get; set; }
        public bool Standard { get; set; }
        /// <summary>
        /// Set by the factory from nHatAngebote, since Init does not take it.
        /// </summary>
        public bool HasAngebot { get; internal set; }

        public void Init(PfAmazonVersandgruppenEntity entity)
        {
            Id = entity.Id;
            ForeignKey = new AmazonUserKey(entity.UserId);
            Name = entity.Name;
            Standard = entity.Standard;
        }
    }
}
