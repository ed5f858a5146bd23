/*
 * Page model whose GET handler does no work, so the page renders from its template alone.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.RealTime;

public class IndexModel : GbjlPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
