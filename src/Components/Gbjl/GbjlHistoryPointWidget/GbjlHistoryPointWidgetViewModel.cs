/*
 * Holds the data for a filter form: option lists for points and members, and a filter whose point
 * and member ids draw their choices from those lists by name, plus a date.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlHistoryPointWidget;

public class GbjlHistoryPointWidgetViewModel
{
    public List<SelectListItem> MemberList { get; set; }
    public List<SelectListItem> PointList { get; set; }

    public FilterModel Filter { get; set; }

    public class FilterModel
    {
        /// <summary>
        /// nameof resolves against the enclosing class, so renaming PointList also updates this
        /// attribute's argument.
        /// </summary>
        [Display(Name = "HistoryPointId")]
        [SelectItems(nameof(PointList))]
        public Guid PointId { get; set; }

        [Display(Name = "HistoryMemberId")]
        [SelectItems(nameof(MemberList))]
        public Guid MemberId { get; set; }

        [Display(Name = "HistoryDate")]
        [DataType(DataType.Date)]
        public DateTime Date { get; set; }
    }
}
