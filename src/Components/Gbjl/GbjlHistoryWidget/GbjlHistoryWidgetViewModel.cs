/*
 * Holds the data for a history filter form: one list of member options and a filter whose required
 * member id draws its choices from that list by name, plus a date.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlHistoryWidget
{
    public class GbjlHistoryWidgetViewModel
    {
        public List<SelectListItem> MemberList { get; set; }

        public FilterModel Filter { get; set; }

        public class FilterModel
        {
            /// <summary>
            /// Nullable and has no display or select attributes, so it stays null when no value is
            /// bound.
            /// </summary>
            public Guid? MemberTypeId { get; set; }

            [Required]
            [Display(Name = "HistoryMemberId")]
            [SelectItems(nameof(MemberList))]
            public Guid MemberId { get; set; }

            [Display(Name = "HistoryDate")]
            [DataType(DataType.Date)]
            public DateTime Date { get; set; }
        }
    }
}
