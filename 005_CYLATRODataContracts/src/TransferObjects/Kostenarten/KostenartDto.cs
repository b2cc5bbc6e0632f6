/*
 * Holds a cost type: key, name, kind and a default value stored as a double.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Kostenarten;

public class KostenartDto
{
    public KostenartKey KostenartKey { get; set; }
    public string Name { get; set; }
    public KostenartTyp Typ { get; set; }
    public double Standardwert { get; set; }
}
