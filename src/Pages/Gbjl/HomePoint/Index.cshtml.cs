/*
 * Page model that binds an optional PointId on GET requests and records which tab was asked for,
 * plus a plain navigation-item shape.
 */
using System;
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using System.Threading.Tasks;
using Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Infos.GbjlMember.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.HomePoint;

public class IndexModel : GbjlPageModel
{
    [BindProperty(SupportsGet = true)]
    public Guid? PointId { get; set; }
    public string TabAction { get; protected set; }
    public Guid? MemberTypeId { get; protected set; }

    /// <summary>
    /// When the query gives no t, TabAction becomes "RealTime".
    /// </summary>
    public virtual async Task OnGetAsync(string t="RealTime")
    {
        TabAction = t;
    }



}


public class NavItem
{
    public string DisplayName { get; set; }
    public bool Active { get; set; }
    public string Url { get; set; }
}
