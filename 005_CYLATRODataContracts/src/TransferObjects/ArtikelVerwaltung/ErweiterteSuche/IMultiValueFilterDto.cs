/*
 * Filter contract: a MathCondition applied to a required first operand and an optional second.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

public interface IMultiValueFilterDto
{
    int FirstOperand { get; set; }
    int? SecondOperand { get; set; }
    MathCondition Condition { get; set; }
}
