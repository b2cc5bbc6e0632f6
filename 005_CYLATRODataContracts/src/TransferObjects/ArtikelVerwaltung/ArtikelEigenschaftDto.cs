/*
 * Data contract for one named article property value, with its ArtikelEigenschaftTyp, tied to a
 * language and a variation key. The SuppressMessage attributes only silence code analysis and
 * change no runtime behavior.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [DataContract]
    [SuppressMessage("Microsoft.Usage",
        "CA2252:OpenGenericTypesMustNotBeSerialized",
        Justification = "Remove when this is refactored!")]
    [SuppressMessage("Microsoft.Design", "CA1034: NestedTypesShouldNotBeVisible",
        Justification = "Transfer Object is used only for querying from database.")]
    public class ArtikelEigenschaftDto
    {
        /// <summary>
        /// Equivalent to the implicit default constructor. It has to stay if a parameterized
        /// constructor is ever added, or code calling new ArtikelEigenschaftDto() stops compiling.
        /// </summary>
        public ArtikelEigenschaftDto()
        {

        }

        [DataMember]
        public ArtikelKey ArtikelKey { get; set; }

        [DataMember]
        public SpracheKey SpracheKey { get; set; }

        [DataMember]
        public VariationKey VariationKey { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ArtikelEigenschaftTyp ArtikelEigenschaftTyp { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
