/*
 * A device's location report; the hub overwrites MemberName, MemberTypeId and Time, and PointId
 * drives the point filter.
 */
using System;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos;

public class GbjlLocationDto
{
    public Guid MemberId { get; set; }
    public string MemberName { get; set; }
    public Guid? MemberTypeId { get; set; }
    public Guid? PointId { get; set; }
    public double Lng { get; set; }
    public double Lat { get; set; }
    public DateTime Time { get; set; }
}
