/*
 * Lists two processing-time modes whose display names are read from Properties.Resources by key;
 * the values are implicitly 0 and 1 in declaration order, so reordering changes the stored
 * numbers.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Vertriebswege
{
    using System.ComponentModel.DataAnnotations;

    public enum ProcessingTimeType
    {
        [Display(Name = "ProcessingTimeType_ProcesssingTimePlusLead____ProcesssingTimePlusLead", ResourceType = typeof(Properties.Resources))]
        ProcesssingTimePlusLead,
        [Display(Name = "ProcessingTimeType_FixedProcesssingTime____FixedProcesssingTime", ResourceType = typeof(Properties.Resources))]
        FixedProcesssingTime,
    }
}
