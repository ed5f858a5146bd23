/*
 * Page model for the history page. On GET it builds a filter that defaults to today's date and
 * fills a member dropdown from every member the member service returns.
 */
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.History;

public class IndexModel : GbjlPageModel
{
    public List<SelectListItem> MemberList { get; set; }

    public FilterModel Filter { get; set; }

    public class FilterModel
    {
        /// <summary>
        /// SelectItems points the dynamic form at MemberList for its options, so MemberList must be
        /// filled before the page renders.
        /// </summary>
        [Display(Name = "HistoryMemberId"), SelectItems(nameof(MemberList))]
        public Guid MemberId { get; set; }
        [Display(Name = "HistoryDate"), DataType(DataType.Date)]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Resolved lazily through the page's service provider on each access.
    /// </summary>
    protected IGbjlMemberAppService MemberService => LazyServiceProvider.GetRequiredService<IGbjlMemberAppService>();

    public virtual async Task OnGetAsync()
    {
        // DateTime.Today is the server's local date at midnight, and MemberId stays Guid.Empty
        // until a member is chosen.
        Filter = new FilterModel() { Date = DateTime.Today, };
        var members = await MemberService.GetAllListAsync();
        // Each option shows the member's name and carries its Id as a string. An empty result
        // gives an empty dropdown.
        MemberList = members.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
    }
}
