/*
 * Names the three kinds of job child activity, numbered 0, 1 and 2.
 */
namespace FenvoRix.OnSite.Domain.Jobs;

public enum JobActivityType
{
    JobActivity,
    Defect,
    Variation
}
