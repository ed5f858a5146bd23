// Stand-in for ABP's ListResultDto<T> (Volo.Abp.Application.Dtos), which NuGet does not serve here.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; }
}
