/*
 * Optional member type id the real-time widget view receives.
 */
using System;

namespace Zalvotia.Ics.Gbjl.Web.Components.Gbjl.GbjlRealTimeWidget;

public class GbjlRealTimeWidgetViewModel
{
    public Guid? MemberTypeId { get; set; }
}
