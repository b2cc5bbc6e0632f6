/*
 * Picks the decision helper from the generation type's simple Name, which excludes the namespace.
 * Any type with one of the two listed names gets the specialised helper, and every other type gets
 * the default one.
 */
using System;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl
{
    internal class SpecialPropertyDecisionHelperFactory
    {
        public SpecialPropertyDecisionHelper CreateForType(Type filterColumnGenerationType)
        {
            switch (filterColumnGenerationType.Name)
            {
                case "ArtikellisteEntity":
                case "IArtikellisteEntity":
                    return new ArtikelverwaltungSpecialPropertyDecisionHelper();
            }

            return new DefaultSpecialPropertyDecisionHelper();
        }
    }
}
