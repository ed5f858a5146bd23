/*
 * Takes location reports from devices over SignalR, fills in the member's name and type from the
 * member service, stamps the server time, stores the report and then pushes it to every connected
 * client. GetLatest and GetList only read the shared singleton store, which holds all history.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Web;

/// <summary>
/// Devices report locations here; every connected widget receives each one as ReceiveLocation.
/// </summary>
public class GbjlHub(IGbjlMemberAppService memberService, GbjlLocationStore store) : Hub
{
    public virtual async Task Report(GbjlLocationDto location)
    {
        // An unknown member id throws here, so the report is neither stored nor broadcast, and the
        // calling client's invoke fails.
        var member = await memberService.GetAsync(location.MemberId);
        location.MemberName = member.Name;
        location.MemberTypeId = member.MemberTypeId;
        location.Time = DateTime.Now;
        store.Add(location);
        await Clients.All.SendAsync("ReceiveLocation", location);
    }

    public virtual List<GbjlLocationDto> GetLatest() => store.GetLatest();

    public virtual List<GbjlLocationDto> GetList(Guid memberId, DateTime date) => store.GetList(memberId, date);
}
