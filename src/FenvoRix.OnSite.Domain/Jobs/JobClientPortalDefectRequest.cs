/*
 * Defect request for a job, recording who asked, when and from which email, together with the
 * response state, note, responder and time. RespondedOnUTC is nullable while RequestedOnUTC is
 * required, so a request can exist with no response time. CreatedDefectID is nullable and paired
 * with CreatedDefectActivity, so a request can exist with no defect linked to it.
 */
using System;
using FenvoRix.OnSite.Domain.Enumerations;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;

namespace FenvoRix.OnSite.Domain.Jobs;

public class JobClientPortalDefectRequest
{
    public int DefectRequestID { get; set; }
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
    public string DefectDescription { get; set; }
    public string DefectDetail { get; set; }
    public string DefectAction { get; set; }
    public ResponseState ResponseState { get; set; }
    public string ResponseNote { get; set; }
    public DateTime? RespondedOnUTC { get; set; }
    public string RespondedBy { get; set; }
    public DateTime RequestedOnUTC { get; set; }
    public string RequestedBy { get; set; }
    public string RequestedByEmail { get; set; }
    public int? CreatedDefectID { get; set; }
    public virtual DefectActivity CreatedDefectActivity { get; set; }
}
