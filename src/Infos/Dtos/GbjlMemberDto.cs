/*
 * One configured member, bound by property name from the Gbjl:Members settings entries.
 */
using System;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos;

public class GbjlMemberDto
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public Guid? MemberTypeId { get; set; }
}
