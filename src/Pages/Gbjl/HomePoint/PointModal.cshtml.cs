/*
 * Shows each member's latest location, optionally narrowed to one point chosen by the PointId
 * query value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.HomePoint;

public class PointModalModel : GbjlPageModel
{
    /// <summary>
    /// Null lists every member with a location.
    /// </summary>
    [BindProperty(SupportsGet = true)]
    public Guid? PointId { get; set; }

    public List<GbjlLocationDto> Locations { get; set; }

    private GbjlLocationStore _store => LazyServiceProvider.GetRequiredService<GbjlLocationStore>();

    public virtual async Task OnGetAsync()
    {
        // Filtering follows the latest-per-member step, so a member is listed only if the newest
        // report is at this point.
        Locations = _store.GetLatest().Where(location => PointId == null || location.PointId == PointId).ToList();
        await Task.CompletedTask;
    }
}
