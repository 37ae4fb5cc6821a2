/*
 * Inspection of one job under one defect category, holding the locations it covers and the defects
 * it raised, each a list that starts empty. Answer counts are stored on the row as plain numbers
 * and are not computed from the answers here, so any code that changes answers must keep them
 * current. Completion is a boolean plus nullable completer, time and sign-off fields, and nothing
 * here ties Complete to those being filled in.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Defects;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Inspections;

public class Inspection
{
    public int InspectionID { get; set; }
    public string Name { get; set; }
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
    /// <summary>
    /// UserID is a bare key with no navigation, unlike CompletedByUserID below, which has one.
    /// </summary>
    public int UserID { get; set; }
    public int DefectCategoryID { get; set; }
    public virtual DefectCategory DefectCategory { get; set; }
    /// <summary>
    /// For example, an inspection with 10 answers where 7 have been responded to would hold 10 and
    /// 7 here. Both values only change when they are set explicitly.
    /// </summary>
    public int AnswerCountDenormalised { get; set; }
    public int RespondedAnswerCountDenormalised { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CreatedOnUTC { get; set; }
    public bool Complete { get; set; }
    public int? CompletedByUserID { get; set; }
    public virtual User CompletedByUser { get; set; }
    public DateTime? CompletedOnUTC { get; set; }
    public string CompletedSignOffSignature { get; set; }
    public string CompletedSignOffName { get; set; }
    public virtual ICollection<InspectionLocation> InspectionLocations { get; set; } = new List<InspectionLocation>();
    public virtual ICollection<InspectionDefect> InspectionDefects { get; set; } = new List<InspectionDefect>();
}
