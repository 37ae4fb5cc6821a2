/*
 * A code row with a two-part key, domain then code number, plus an optional flag and an optional
 * date.
 */
using System;

namespace FenvoRix.OnSite.Domain.Codes_and_Domains;

public class Code
{
    public int DomainNumber { get; set; }
    public int CodeNumber { get; set; }
    public bool? Boolean1 { get; set; }
    public DateTime? Date1 { get; set; }
}
