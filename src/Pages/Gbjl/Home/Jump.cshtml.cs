/*
 * Turns a GET request into a redirect to the Home page, carrying modalType or memberId in the URL
 * fragment rather than in the query string.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Home;

public class JumpModel : GbjlPageModel
{
    
    public IActionResult OnGet( string modalType, string memberId)
    {
        // modalType is checked first, so it wins when both values are given.
        if (!string.IsNullOrEmpty(modalType))
            return RedirectToPage("/Gbjl/Home", null, "modalType=" + modalType);
        if (!string.IsNullOrEmpty(memberId))
            return RedirectToPage("/Gbjl/Home", null, "memberId=" + memberId);
        return Content(Request.Path);
    }
 
}
