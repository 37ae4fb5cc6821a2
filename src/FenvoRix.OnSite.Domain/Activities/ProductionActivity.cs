/*
 * Adds an optional actual CompletionDate beside the forecast dates inherited from Activity.
 */
using System;

namespace FenvoRix.OnSite.Domain.Activities;

public abstract class ProductionActivity : Activity
{
    public DateTime? CompletionDate { get; set; }
}
