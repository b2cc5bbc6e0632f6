/*
 * Carries one shop's data across a data contract: two keys, a name, a web address string, a
 * ShopTyp, an API key string and an active flag. Only members marked DataMember are serialized,
 * each under the name given there. The Column attributes give database column names, and the
 * Display attributes give UI labels. DeepClone builds a new instance through the copy constructor,
 * which in turn forwards to the seven-argument constructor.
 */
using CYLATRO.Data.Contracts.Keys;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    [DataContract(Name = "ShopDto")]
    public class ShopDto : IDeepCloneable<ShopDto>
    {
        public ShopDto()
        {
        }

        /// <summary>
        /// Reads all seven properties of the source and passes them in parameter order to the full
        /// constructor, and a null source throws NullReferenceException before any assignment. A
        /// property added later must be added to both constructors, or clones will leave it at its
        /// default.
        /// </summary>
        public ShopDto(ShopDto shopDto)
            : this(shopDto.ShopKey, shopDto.KategorieRootKey, shopDto.Name, shopDto.WebserverUrl, shopDto.ShopTyp, shopDto.ApiKey, shopDto.Aktiv)
        {
        }

        public ShopDto(
            ShopKey shopKey,
            KategorieKey kategorieRootKey,
            string name,
            string webserverUrl,
            ShopTyp shopTyp,
            string apiKey,
            bool aktiv)
        {
            ShopKey = shopKey;
            KategorieRootKey = kategorieRootKey;
            Name = name;
            WebserverUrl = webserverUrl;
            ShopTyp = shopTyp;
            ApiKey = apiKey;
            Aktiv = aktiv;
        }

        /// <summary>
        /// ShopKey maps to column kShop and KategorieRootKey to kKategorie, so the database names
        /// differ from the property names.
        /// </summary>
        [DataMember(Name = "ShopKey")]
        [Column("kShop")]
        public ShopKey ShopKey { get; set; }

        [DataMember(Name = "KategorieRootKey")]
        [Column("kKategorie")]
        public KategorieKey KategorieRootKey { get; set; }

        [DataMember(Name = "Name")]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "WebserverUrl")]
        [Display(Name = "Webadresse")]
        public string WebserverUrl { get; set; }

        [DataMember(Name = "ShopTyp")]
        [Display(Name = "ShopTyp")]
        public ShopTyp ShopTyp { get; set; }

        [DataMember(Name = "ApiKey")]
        public string ApiKey { get; set; }

        /// <summary>
        /// Serialized as nAktiv, not Aktiv, so changing either the property or the DataMember name
        /// changes how this flag is matched in serialized data.
        /// </summary>
        [DataMember(Name = "nAktiv")]
        public bool Aktiv { get; set; }

        public ShopDto DeepClone()
        {
            return new ShopDto(this);
        }
    }
}
