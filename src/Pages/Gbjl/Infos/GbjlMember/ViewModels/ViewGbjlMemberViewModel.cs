/*
 * Holds only a member name for a view page.
 */
namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Infos.GbjlMember.ViewModels;

public class ViewGbjlMemberViewModel
{
    public string Name { get; set; }
}
