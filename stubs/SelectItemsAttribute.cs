// Stand-in for ABP's SelectItemsAttribute (Bootstrap form tag helpers): data only; views bind the list with asp-items.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

[AttributeUsage(AttributeTargets.Property)]
public class SelectItemsAttribute(string itemsListPropertyName) : Attribute
{
    public string ItemsListPropertyName { get; } = itemsListPropertyName;
}
