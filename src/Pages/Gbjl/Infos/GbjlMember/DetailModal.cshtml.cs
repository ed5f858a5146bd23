/*
 * Loads one member by Id and maps it to a view model for a detail modal. Id binds on GET and is
 * also rendered as a hidden input, while the app service is fetched through LazyServiceProvider
 * when the property is read.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Infos.GbjlMember.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Infos.GbjlMember;

public class DetailModalModel : GbjlPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public ViewGbjlMemberViewModel ViewModel { get; set; }
    private IGbjlMemberAppService _service => LazyServiceProvider.GetRequiredService<IGbjlMemberAppService>();

    public virtual async Task OnGetAsync()
    {
        /*Entity*/
        var entityDto = await _service.GetAsync(Id);
        // This relies on the GbjlMemberDto-to-view-model map in GbjlWebSharedAutoMapperProfile;
        // without it the mapping fails at runtime.
        ViewModel = ObjectMapper.Map<GbjlMemberDto, ViewGbjlMemberViewModel>(entityDto);
    }
}
