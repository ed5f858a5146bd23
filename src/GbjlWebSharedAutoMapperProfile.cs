using Zalvotia.Ics.Gbjl.Infos.Dtos;
using AutoMapper;
using Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Infos.GbjlMember.ViewModels;

namespace Zalvotia.Ics.Gbjl.Web;

/// <summary>
/// Only the member DTO-to-view-model map is registered here. The member detail dialog maps through
/// it, so removing or renaming either type breaks that dialog at runtime.
/// </summary>
public class GbjlWebSharedAutoMapperProfile : Profile
{
    public GbjlWebSharedAutoMapperProfile()
    {
        /* You can configure your AutoMapper mapping configuration here.
         * Alternatively, you can split your mapping configurations
         * into multiple profile classes for a better organization. */
        /*GbjlMember*/
        CreateMap<GbjlMemberDto, ViewGbjlMemberViewModel>();
    }
}
