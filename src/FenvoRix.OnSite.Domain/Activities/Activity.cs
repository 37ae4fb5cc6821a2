/*
 * Common base for scheduled work items: a service, an optional user and service provider, forecast
 * start and completion dates, and a whole-number Duration with offsets and baseline values.
 * Duration is stored apart from the two dates, so nothing here keeps them consistent. Being
 * abstract, it is only created through derived activity types.
 */
using System;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Activities;

public abstract class Activity
{
    public int ActivityID { get; set; }
    public int? UserID { get; set; }
    public DateTime ForecastedStartDate { get; set; }
    public int Duration { get; set; }
    public int? ServiceProviderID { get; set; }
    public int ServiceID { get; set; }
    public int Offset { get; set; }
    public int BaselineOffset { get; set; }
    public int BaselineDuration { get; set; }
    public DateTime ForecastedCompletionDate { get; set; }
    public string CreatedBy { get; set; }
    public int Sequence { get; set; }
    public bool IsContractComparison { get; set; }
    public bool Stoppage { get; set; }
    public bool ReforecastBaseline { get; set; }
    public virtual Service Service { get; set; }
    public virtual User User { get; set; }
}
