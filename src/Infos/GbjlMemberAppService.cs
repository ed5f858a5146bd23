/*
 * Serves the member list straight from configuration, rebinding the Gbjl:Members section on every
 * access so each call reads the current settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos;

/// <summary>
/// Reads the members from the settings section Gbjl:Members; an unknown id throws.
/// </summary>
public class GbjlMemberAppService(IConfiguration configuration) : IGbjlMemberAppService, ITransientDependency
{
    protected List<GbjlMemberDto> Members => configuration.GetSection("Gbjl:Members").Get<List<GbjlMemberDto>>();

    public virtual Task<ListResultDto<GbjlMemberDto>> GetAllListAsync() =>
        Task.FromResult(new ListResultDto<GbjlMemberDto> { Items = Members });

    /// <summary>
    /// First throws InvalidOperationException when no member has the id, which is what makes Report
    /// fail for unknown members.
    /// </summary>
    public virtual Task<GbjlMemberDto> GetAsync(Guid id) => Task.FromResult(Members.First(member => member.Id == id));
}
