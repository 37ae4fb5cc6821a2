/*
 * Join row that pairs one InspectionAnswer with one ServiceType by their two keys. The class name
 * is plural, but each row holds a single pair.
 */
namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionAnswerDefectCreationExcludedServiceTypes
{
    public int InspectionAnswerID { get; set; }
    public virtual InspectionAnswer InspectionAnswer { get; set; }
    public int ServiceTypeID { get; set; }
    public virtual ServiceType ServiceType { get; set; }
}
