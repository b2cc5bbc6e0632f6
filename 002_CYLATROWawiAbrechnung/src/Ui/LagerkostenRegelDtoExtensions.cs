/*
 * Finds storage cost rules that occur more than once, comparing mode, supplier, warehouse, area,
 * place, place type and calculation kind.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Ui
{
    public static class LagerkostenRegelDtoExtensions
    {
        /// <summary>
        /// Returns the first rule of each group that has at least two members, so three identical
        /// rules yield one entry. Skip(1).Any() tests for a second member without counting the
        /// group, and evaluation is deferred until the result is enumerated.
        /// </summary>
        internal static IEnumerable<LagerkostenRegelnDto> GetDuplicates(
            this IEnumerable<LagerkostenRegelnDto> lagerkostenRegelnDtos)
        {
            return lagerkostenRegelnDtos
                .GroupBy(x =>
                    (
                        x.Modus,
                        x.LieferantKey.kLieferant,
                        x.WarenlagerKey.kWarenlager,
                        x.WarenLagerBereichKey.kLagerBereich,
                        x.WarenLagerPlatzKey.kWarenLagerPlatz,
                        x.WarenLagerPlatzTyp,
                        x.LagerkostenBerechnung
                    ))
                .Where(g => g.Skip(1).Any())
                .Select(g => g.First());
        }
    }
}
